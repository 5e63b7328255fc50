namespace Melnevo.Sat.Comprobante.Complementos.Ine
{
    using System;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Complemento INE 1.1 (ine:INE)
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [XmlRoot("INE", Namespace = Namespace)]
    public sealed class Ine11 : IneComplemento<Ine11, Ine11Entidad, Ine11TipoComite, Ine11TipoProceso>, IIne11Ax, IIne11
    {
        public Ine11() : base("1.1")
        {
        }

        Ine11EntidadList IIne11Ax.Entidad => new Ine11EntidadList(ref _entidad);

        string IIne11Ax.TipoComite { get { return TipoComiteXml; } set { TipoComiteXml = value; } }

        string IIne11Ax.TipoProceso { get { return TipoProcesoXml; } set { TipoProcesoXml = value; } }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Ine11List : ComplementoList<Ine11>, IIne11List
    {
        public Ine11List(ref ObservableCollection<XmlElement> list) : base(ref list, "ine")
        {
        }

        Ine11[] IIne11List.Item => Items;

        protected override bool Incluye(XmlElement element) => element.GetAttribute("Version") == "1.1";
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Ine11EntidadList : ModelList<Ine11Entidad>, IIne11EntidadList
    {
        public Ine11EntidadList(ref ObservableCollection<Ine11Entidad> list) : base(ref list)
        {
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Ine11EntidadContabilidadList : ModelList<Ine11EntidadContabilidad>, IIne11EntidadContabilidadList
    {
        public Ine11EntidadContabilidadList(ref ObservableCollection<Ine11EntidadContabilidad> list) : base(ref list)
        {
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Ine11EntidadContabilidad : IneContabilidad, IIne11EntidadContabilidadAx, IIne11EntidadContabilidad
    {
        public Ine11EntidadContabilidad Clone() => (Ine11EntidadContabilidad)MemberwiseClone();
    }
}
