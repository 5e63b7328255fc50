/*
 * Holds a byte array keyed by a string Id as a COM-visible entity saved through the NHibernate
 * session from DbHelper.SqLiteInstance(). The Core mapping declares Id as the identifier and Bytes
 * as a column. Its only interface is ICfdiDetAx, whose members call the static Exist and Get or
 * pass this instance to the session. Unlike Get in CfdiCan, Get here is public, so .NET callers
 * can also use it directly.
 */
using System;
using System.Linq;

namespace Melnevo.DataBase
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.InteropServices;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class CfdiDet : ICfdiDetAx
    {
        private byte[] _bytes;
        private string _id;

        public CfdiDet()
        {
        }

        bool ICfdiDetAx.Exist(string id)
        {
            return Exist(id);
        }

        CfdiDet ICfdiDetAx.Get(string id)
        {
            return Get(id);
        }

        void ICfdiDetAx.Save()
        {
            // Save treats the instance as new, SaveOrUpdate decides per state, and Update expects
            // an existing row.
            DbHelper.SqLiteInstance().Session.Save(this);
        }

        void ICfdiDetAx.SaveOrUpdate()
        {
            DbHelper.SqLiteInstance().Session.SaveOrUpdate(this);
        }

        void ICfdiDetAx.Update()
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
                // A repeated reference, or null over null, returns early.
                if ((_bytes == value))
                {
                    return;
                }

                // Arrays with equal contents keep the current reference, while a change to or from
                // null is assigned.
                if (_bytes != null && value != null && _bytes.SequenceEqual(value))
                {
                    return;
                }

                _bytes = value;
            }
        }

        public static bool Exist(string id)
        {
            // Only Id is selected, so the test does not read the stored bytes.
            return DbHelper.SqLiteInstance().Session.Query<CfdiDet>().Where(x => x.Id == id).Select(x => x.Id).Any();
        }

        public static CfdiDet Get(string id)
        {
            // Returns null when the id has no row.
            return DbHelper.SqLiteInstance().Session.Get<CfdiDet>(id);
        }

        [StringLength(36), Required(), Display(Name = "Folio Fiscal")]
        public virtual string Id { get { return _id; } set { _id = value; } }
    }
}

namespace Core
{
    using FluentNHibernate.Mapping;
    using Melnevo.DataBase;

    internal sealed class CfdiDetMap : ClassMap<CfdiDet>
    {
        public CfdiDetMap()
        {
            this.Id(x => x.Id);
            this.Map(x => x.Bytes);
        }
    }
}
