using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante
{
    /// <summary>
    /// Base de los domicilios del comprobante 3.2 (Ubicacion y UbicacionFiscal): sus campos y los nombres con que avisan de sus cambios
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public abstract class ComprobanteBaseUbicacion : NotifyPropertyChanged
    {
        protected const string ApCalle = "Calle", ApCodigoPostal = "CodigoPostal", ApColonia = "Colonia", ApEstado = "Estado", ApLocalidad = "Localidad",
            ApMunicipio = "Municipio", ApNoExterior = "NoExterior", ApNoInterior = "NoInterior", ApPais = "Pais", ApReferencia = "Referencia";

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected string _calle = string.Empty, _codigoPostal = string.Empty, _colonia = string.Empty, _estado = string.Empty, _localidad = string.Empty,
            _municipio = string.Empty, _noExterior = string.Empty, _noInterior = string.Empty, _pais = string.Empty, _referencia = string.Empty;
    }
}
