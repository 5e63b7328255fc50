/*
 * Holds one filter column's settings: name, description, CLR type, selected and enabled flags, and
 * value slots for a GUID, a date range, a string with an NHibernate match mode, and a decimal
 * range. The constructor seeds only the value slots, and every property is an unvalidated get/set,
 * so the bounds can be set in any order.
 */
using System;
using System.Runtime.InteropServices;
using NHibernate.Criterion;

namespace Melnevo.WelraZo.Filtro
{
	[ComVisible(false)]
	public class Columna
	{
		/// <summary>
		/// Name, Description, Type and StringValue start null, and Selected and Enabled start
		/// false, because they are left unset here.
		/// </summary>
		public Columna():base()
		{
			this.guidValue = Guid.Empty;
			this.dateTimeInicial = DateTime.MinValue;
			this.dateTimeFinal = DateTime.MinValue;
			// Anywhere matches the string at any position, like a LIKE pattern with wildcards on
			// both sides.
			this.stringMatchMode = MatchMode.Anywhere;
			// Each bound is built from five values returned by Core.ResourceLoader.exr: three
			// 32-bit parts, a flag where nonzero means negative, and a byte scale. A scale above
			// 28 makes the constructor throw ArgumentOutOfRangeException.
			this.decimalMin = new decimal(Core.ResourceLoader.exr(27888), Core.ResourceLoader.exr(27892), Core.ResourceLoader.exr(27896), Core.ResourceLoader.exr(27900) != 0, (byte)Core.ResourceLoader.exr(27904));
			this.decimalMax = new decimal(Core.ResourceLoader.exr(27908), Core.ResourceLoader.exr(27912), Core.ResourceLoader.exr(27916), Core.ResourceLoader.exr(27920) != 0, (byte)Core.ResourceLoader.exr(27924));
		}
		private string name;
		public string Name
		{
			get {
				return name;
			}
			set {
				name = value;
			}
		}
		private string description;
		public string Description
		{
			get {
				return description;
			}
			set {
				description = value;
			}
		}
		private System.Type type;
		public Type Type
		{
			get {
				return type;
			}
			set {
				type = value;
			}
		}
		private bool selected;
		public bool Selected
		{
			get {
				return selected;
			}
			set {
				selected = value;
			}
		}
		private bool enabled;
		public bool Enabled
		{
			get {
				return enabled;
			}
			set {
				enabled = value;
			}
		}
		private Guid guidValue;
		public Guid GuidValue
		{
			get {
				return guidValue;
			}
			set {
				guidValue = value;
			}
		}
		private DateTime dateTimeInicial;
		public DateTime DateTimeInicial
		{
			get {
				return dateTimeInicial;
			}
			set {
				dateTimeInicial = value;
			}
		}
		private DateTime dateTimeFinal;
		public DateTime DateTimeFinal
		{
			get {
				return dateTimeFinal;
			}
			set {
				dateTimeFinal = value;
			}
		}
		private string stringValue;
		public string StringValue
		{
			get {
				return stringValue;
			}
			set {
				stringValue = value;
			}
		}
		private MatchMode stringMatchMode;
		public MatchMode StringMatchMode
		{
			get {
				return stringMatchMode;
			}
			set {
				stringMatchMode = value;
			}
		}
		private decimal decimalMin;
		public decimal DecimalMin
		{
			get {
				return decimalMin;
			}
			set {
				decimalMin = value;
			}
		}
		private decimal decimalMax;
		public decimal DecimalMax
		{
			get {
				return decimalMax;
			}
			set {
				decimalMax = value;
			}
		}
	}
}
