/*
 * Manages the SQLite database for the data layer. A process-wide singleton builds an NHibernate
 * session factory from the path, file name and key properties, then hands out one reusable session
 * that the entity classes use for Get, Save and queries. The factory is built on first access and
 * cached. TestConnection can discard it and rebuild it with the schema recreated instead of
 * updated. Transactions are opened on the shared session and kept in one field, so the commit,
 * rollback and status calls act on whichever transaction BeginTransaction started last.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using FluentNHibernate.Cfg;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using NHibernate.Tool.hbm2ddl;

namespace Melnevo.DataBase
{
    /// <summary>
    /// Background database helper (SQLite).
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class DbHelper : IDbHelperAx
    {
        #region IDbHelperAx

        /// <summary>
        /// Inicia una transaccion
        /// </summary>
        void IDbHelperAx.BeginTransaction()
        {
            // This overwrites any earlier transaction reference. The other transaction methods
            // read this field, so this call must have run before any of them.
            _transaction = SqLiteInstance().Session.BeginTransaction();
        }

        /// <summary>
        /// Realiza Commit de la transaccion
        /// </summary>
        void IDbHelperAx.TransactionCommit()
        {
            _transaction.Commit();
        }

        /// <summary>
        /// Libera la transaccion
        /// </summary>
        void IDbHelperAx.TransactionDispose()
        {
            _transaction.Dispose();
        }

        /// <summary>
        /// Realiza un Rollback de la transaccion
        /// </summary>
        void IDbHelperAx.TransactionRollback()
        {
            _transaction.Rollback();
        }

        /// <summary>
        /// Verifica si ya se realizo un Commit de la transaccion actual
        /// </summary>
        bool IDbHelperAx.TransactionWasCommitted()
        {
            return _transaction.WasCommitted;
        }

        /// <summary>
        /// Verifica si ya se realizo un Rollback de la transaccion actual
        /// </summary>
        bool IDbHelperAx.TransactionWasRolledBack()
        {
            return _transaction.WasRolledBack;
        }

        /// <summary>
        /// Prueba la conexion a la base de datos
        /// </summary>
        /// <param name="create">Crea de nuevo el esquema de la base de datos</param>
        /// <returns>Devuelve <i>cierto</i> si se pudo abrir una sesion</returns>
        public bool TestConnection(bool create)
        {
            // The flag is stored before the factory is cleared, so the rebuild triggered below
            // uses SchemaExport instead of SchemaUpdate.
            _reCreateDatabaseSchema = create;
            if (create)
            {
                // Dropping the cached factory forces CreateSessionFactory to run again; otherwise
                // it would return the existing factory and the create flag would have no effect.
                _sessionFactory = null;
            }
            if (SessionFactory == null)
            {
                // A null factory means the build failed, and the error has already been shown in a
                // message box.
                return false;
            }
            // La base que se prueba es la que usan las entidades y las ventanas
            Instance = this;
            // A separate session is opened and disposed here, so the test leaves the shared
            // Session property untouched.
            using (ISession session = CreateNewSession())
            {
                return session.Connection.State == ConnectionState.Open;
            }
        }

        #endregion

        /// <summary>
        /// Database encrption password
        /// </summary>
        public string DataBaseKey { get; set; } = "cfdiTmpKey";

        /// <summary>
        /// Database name
        /// </summary>
        public string DataBaseName { get; set; } = "cfdi.db";

        /// <summary>
        /// Database path
        /// </summary>
        public string DataBasePath { get; set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Melnevo");
        
        #region lazy singleton

        /// <summary>
        /// Singleton instance
        /// </summary>
        public static DbHelper Instance
        {
            get { return SqLiteInstance(); }
            // This replaces the singleton without taking the lock, so later SqLiteInstance calls
            // return the assigned object.
            set { _atomicInstance = value; }
        }

        ISession CreateNewSession()
        {
            return SessionFactory.OpenSession();
        }

        /// <summary>
        /// SQLite server version
        /// </summary>
        public string ServerVersion
        {
            get;
            private set;
        }

        /// <summary>
        /// Session object of Nhibernate
        /// </summary>
        public ISession Session
        {
            get
            {
                // The helper keeps one session and opens a fresh one when none exists yet or the
                // previous one has been closed.
                if (_session == null || !_session.IsOpen)
                {
                    _session = CreateNewSession();
                }
                return _session;
            }
        }

        ISessionFactory CreateSessionFactory()
        {
            try
            {
                if (_sessionFactory != null)
                {
                    return _sessionFactory;
                }
                
                var databaseConfigPath = new DirectoryInfo(DataBasePath);
                
                // Only the last folder of the path is created, as a subdirectory of its parent.
                if (!databaseConfigPath.Exists)
                {
                    var _ = databaseConfigPath.Parent.CreateSubdirectory(databaseConfigPath.Name);
                }

                var dbfile = new FileInfo(Path.Combine(databaseConfigPath.FullName, this.DataBaseName));
                SQLiteConnectionStringBuilder sqlConnStr = new SQLiteConnectionStringBuilder
                {
                    DataSource = dbfile.FullName
                };
                if (!string.IsNullOrEmpty(this.DataBaseKey))
                {
                    sqlConnStr.Password = this.DataBaseKey;
                }

                // Opening a plain connection first checks that the file and key can be opened
                // before NHibernate is configured, and it records the version string.
                using (var sqlConn = new SQLiteConnection(sqlConnStr.ConnectionString))
                {
                    sqlConn.Open();
                    
                    ServerVersion = "Serial : "+ sqlConn.ServerVersion.ToString();
                }
                
                
                // This stores the resolved full directory, so a relative path such as "data"
                // becomes absolute after the first build.
                DataBasePath = Path.GetDirectoryName(dbfile.FullName);
                var dataBaseConfigFactory = Fluently.Configure();
                dataBaseConfigFactory.Database(SQLiteConfiguration.Standard
                    .ConnectionString(sqlConnStr.ConnectionString));
                // This registers every fluent ClassMap found in the assembly that contains
                // CfdiMbr.
                dataBaseConfigFactory.Mappings(m =>
                        m.FluentMappings.AddFromAssemblyOf<CfdiMbr>());
                if (_reCreateDatabaseSchema)
                {
                    // SchemaExport.Create(false, true) drops and recreates the tables without
                    // writing a script, so existing rows are lost.
                    dataBaseConfigFactory.ExposeConfiguration(cfg =>
                            new SchemaExport(cfg).Create(false, true));
                }
                else
                {
                    // SchemaUpdate adds missing tables and columns and keeps the existing data.
                    dataBaseConfigFactory.ExposeConfiguration(cfg =>
                            new SchemaUpdate(cfg).Execute(false, true));
                }
                _sessionFactory = dataBaseConfigFactory.BuildSessionFactory();
                return _sessionFactory;
            }
            catch (Exception e)
            {
                // Any failure in the steps above is shown to the user and becomes a null return.
                // _sessionFactory stays null, so the next access retries the whole build.
                MessageBox.Show(
                    "Error:" + Environment.NewLine + e.Message +
                    "Detalle del error :" + Environment.NewLine + e);
                return null;
            }
        }

        static volatile DbHelper _atomicInstance;

        static object _syncRoot = new object();
        private ITransaction _transaction;
        private bool _reCreateDatabaseSchema;
        private ISession _session;
        private ISessionFactory _sessionFactory;

        /// <summary>
        /// Disponibiliza la capa de acceso a datos en COM
        /// </summary>
        /// <returns>Objeto indicado</returns>
        public static DbHelper SqLiteInstance()
        {
            // _syncRoot has an initializer, so this branch only runs if the field was later set to
            // null.
            if (_syncRoot == null)
            {
                _syncRoot = new object();
            }

            // On this fast path, the volatile read returns an existing instance without taking the
            // lock.
            if (_atomicInstance != null) return _atomicInstance;

            bool sync = false;
            try
            {
                // The ref flag records whether the lock was taken, so the finally block exits only
                // a lock this thread holds.
                Monitor.Enter(_syncRoot, ref sync);
                // The value is checked again inside the lock, so two threads that both saw null
                // still create only one instance.
                if (_atomicInstance == null)
                {
                    _atomicInstance = new DbHelper();
                }
            }
            finally
            {
                if (sync)
                {
                    Monitor.Exit(_syncRoot);
                }
            }
            return _atomicInstance;
        }

        internal ISessionFactory SessionFactory
        {
            get
            {
                // Each access goes through CreateSessionFactory, which returns the cached factory
                // once it has been built.
                return CreateSessionFactory();
            }
        }

        #endregion
    }
}
