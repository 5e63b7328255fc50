namespace Melnevo.Sat.Comprobante {
	#region Interfaces de Comprobante32Emisor


	#endregion
}
