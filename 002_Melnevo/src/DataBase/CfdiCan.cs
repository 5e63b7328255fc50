using System;
using System.Linq;

namespace Melnevo.DataBase
{
    using System.ComponentModel.DataAnnotations;
    using ID;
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
            return Get(id);
        }

        void ICfdiCanAx.Save()
        {
            this.SesGet().Save(this);
        }

        void ICfdiCanAx.SaveOrUpdate()
        {
            this.SesGet().SaveOrUpdate(this);
        }

        void ICfdiCanAx.Update()
        {
            this.SesGet().Update(this);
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
                if ((_bytes == value))
                {
                    return;
                }

                if (_bytes != null && _bytes.SequenceEqual(value) == true)
                {
                    return;
                }

                _bytes = value;
            }
        }

        public static bool Exist(string id)
        {
            return new CfdiCan().Query().Where(x => x.Id == id).Select(x => x.Id).Any();
        }

        private static CfdiCan Get(string id)
        {
            return new CfdiCan().SesGet().Get<CfdiCan>(id);
        }

        [StringLength(36), Required(), Display(Name = "Folio Fiscal")]
        public virtual string Id { get { return _id; } }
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
