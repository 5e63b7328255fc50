using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.TimbreFiscalDigital
{
  [ComVisible(false)]
  public interface ITimbreFiscalDigital10
  {
    DateTime FechaTimbrado { get; set; }

    bool ShouldSerializeFechaTimbrado();

    string NoCertificadoSat { get; set; }

    bool ShouldSerializeNoCertificadoSat();

    string SelloCfd { get; set; }

    bool ShouldSerializeSelloCfd();

    string SelloSat { get; set; }

    bool ShouldSerializeSelloSat();

    string Uuid { get; set; }

    bool ShouldSerializeUuid();

    string Version { get; set; }

    bool ShouldSerializeVersion();

    TimbreFiscalDigital10 Clone();

    string Serialize();
  }

  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface ITimbreFiscalDigital10Ax
  {
    string FechaTimbrado { get; set; }
    string NoCertificadoSat { get; set; }
    string SelloCfd { get; set; }
    string SelloSat { get; set; }
    string Uuid { get; set; }
    string Version { get; set; }

    string Serialize();
    TimbreFiscalDigital10 Deserialize(string input);
    TimbreFiscalDigital10 Clone();
  }

  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface ITimbreFiscalDigital10List
  {
    bool Any { get; }

    int Count { get; }

    TimbreFiscalDigital10[] Item { get; }

    void Add(TimbreFiscalDigital10 concepto);

    void Clear();

    TimbreFiscalDigital10 FirstOrNew();
  }
}
