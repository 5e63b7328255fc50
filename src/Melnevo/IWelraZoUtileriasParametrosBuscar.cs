/*
 * Holds search filters for COM clients. Every filter on a bool, int or date has a Specified flag
 * that records whether it is set, because those types cannot be null.
 */
using System.Runtime.InteropServices;
using Melnevo.WelraZo.Utilerias;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWelraZoUtileriasParametrosBuscar
	{
		/// <summary>
		/// Cancelada = false on its own is not a filter. It only counts together with
		/// CanceladaSpecified.
		/// </summary>
		bool Cancelada { get; set; }
		bool CanceladaSpecified { get; set; }
		string EmisorNombre { get; set; }
		string EmisorRfc { get; set; }
		/// <summary>
		/// The UTC and Local forms of each date bound share one Specified flag.
		/// </summary>
		string FechaEmisionFinUtc { get; set; }
		string FechaEmisionFinLocal { get; set; }
		bool FechaEmisionFinSpecified { get; set; }
		string FechaEmisionInicioUtc { get; set; }
		string FechaEmisionInicioLocal { get; set; }
		bool FechaEmisionInicioSpecified { get; set; }
		string FechaTimbradoFinUtc { get; set; }
		string FechaTimbradoFinLocal { get; set; }
		bool FechaTimbradoFinSpecified { get; set; }
		string FechaTimbradoInicioUtc { get; set; }
		string FechaTimbradoInicioLocal { get; set; }
		bool FechaTimbradoInicioSpecified { get; set; }
		string Folio { get; set; }
		/// <summary>
		/// Limit and Offset page the results, and each has its own Specified flag.
		/// </summary>
		int Limit { get; set; }
		bool LimitSpecified { get; set; }
		int Offset { get; set; }
		bool OffsetSpecified { get; set; }
		string ReceptorNombre { get; set; }
		string ReceptorRfc { get; set; }
		string Serie { get; set; }
		string Uuid { get; set; }
	}
}
