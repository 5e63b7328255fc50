/*
 * Stores a byte array under a string key as a COM-visible entity and persists it through the
 * NHibernate session returned by DbHelper.SqLiteInstance(). The Fluent mapping in Core makes Id
 * the identifier and Bytes a mapped column. The explicit ICfdiCanAx members forward lookups to the
 * static Exist and Get, and hand this instance to the session's Save, SaveOrUpdate or Update. The
 * Bytes setter ignores a value that matches the current array.
 */
using System;
using System.Linq;

namespace Melnevo.DataBase
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.InteropServices;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class CfdiCan : ICfdiCanAx, ICfdiCan
    {
        private byte[] _bytes;
        private string _id;

        public CfdiCan()
        {
        }

        bool ICfdiCanAx.Exist(string id)
        {
            return Exist(id);
        }

        CfdiCan ICfdiCanAx.Get(string id)
        {
            // Get is private, so this explicit interface member is the only way outside code
            // reaches it.
            return Get(id);
        }

        void ICfdiCanAx.Save()
        {
            // Save inserts this instance as a new row, SaveOrUpdate lets the session choose insert
            // or update, and Update attaches it as an existing row.
            DbHelper.SqLiteInstance().Session.Save(this);
        }

        void ICfdiCanAx.SaveOrUpdate()
        {
            DbHelper.SqLiteInstance().Session.SaveOrUpdate(this);
        }

        void ICfdiCanAx.Update()
        {
            DbHelper.SqLiteInstance().Session.Update(this);
        }

        [Required()]
        public virtual byte[] Bytes
        {
            get
            {
                return _bytes;
            }
            set
            {
                // The same reference, including both null, leaves the field untouched.
                if ((_bytes == value))
                {
                    return;
                }

                // An equal copy, such as {1,2} replacing {1,2}, keeps the old reference; null
                // replacing an array, or the reverse, falls through and assigns.
                if (_bytes != null && value != null && _bytes.SequenceEqual(value))
                {
                    return;
                }

                _bytes = value;
            }
        }

        public static bool Exist(string id)
        {
            // Projecting to Id before Any keeps Bytes out of the existence test.
            return DbHelper.SqLiteInstance().Session.Query<CfdiCan>().Where(x => x.Id == id).Select(x => x.Id).Any();
        }

        private static CfdiCan Get(string id)
        {
            // Session.Get yields null when no row has this id.
            return DbHelper.SqLiteInstance().Session.Get<CfdiCan>(id);
        }

        [StringLength(36), Required(), Display(Name = "Folio Fiscal")]
        public virtual string Id { get { return _id; } set { _id = value; } }
    }
}

namespace Core
{
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using FluentNHibernate.Mapping;
    using Melnevo.DataBase;

    [ComVisible(false)]
    internal sealed class CfdiCanMap : ClassMap<CfdiCan>
    {
        [DebuggerStepThrough]
        public CfdiCanMap()
        {
            this.Id(x => x.Id);
            this.Map(x => x.Bytes);
        }
    }
}
