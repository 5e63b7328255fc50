/*
 * Holds the data of one voucher: an item list, a lookup table and a folio, all created empty at
 * construction, plus sender and receiver RFC, dates, sequence, UUID, comment and totals behind
 * plain properties. Assigning Document2 keeps DocumentId in step with the attached LicenseInfo.
 */
namespace Core
{
	using System;
	using System.Collections;
	using System.Windows.Forms;

	/// <summary>
	/// Clase auxiliar para el manejo de los datos de un comprobante.
	/// </summary>
    internal sealed partial class DocumentModel
	{
		#pragma warning disable 1591
		internal ArrayList Items;
		internal Hashtable Lookup;
		internal string Folio;
		#pragma warning restore 1591

		private int sequence;
		/// <summary>
		/// Static, so one value is shared by every instance rather than kept per document.
		/// </summary>
		internal static DateTime LastRun;
		internal LicenseInfo Document;

		private string senderRfc = string.Empty;
		private string receiverRfc = string.Empty;
		/// <summary>
		/// Both dates start at DateTime.MinValue and stay there until a caller assigns them.
		/// </summary>
		private DateTime issueDate = DateTime.MinValue;
		private DateTime certificationDate = DateTime.MinValue;
		internal string DocumentId = string.Empty;

		private string uuid = string.Empty;
		private string comment = string.Empty;

		private float subtotal;
		private float total;

		/// <summary>
		/// Inicializa una nueva instancia de la clase.
		/// </summary>
		public DocumentModel()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			Items = new ArrayList();
			Lookup = new Hashtable();
			Folio = string.Empty;
		}

		#pragma warning disable 1591

		/// <summary>
		/// Returns the same ArrayList instance the class holds, so callers adding to it change this
		/// model directly.
		/// </summary>
		public ArrayList ItemList
		{
			get { return Items; }
		}

		public string FolioText
		{
			get { return Folio; }
		}

		public string SenderRfc
		{
			get { return senderRfc; }
			set { senderRfc = value; }
		}

		public string ReceiverRfc
		{
			get { return receiverRfc; }
			set { receiverRfc = value; }
		}

		public DateTime IssueDate
		{
			get { return issueDate; }
			set { issueDate = value; }
		}

		public DateTime CertificationDate
		{
			get { return certificationDate; }
			set { certificationDate = value; }
		}

		public int Sequence
		{
			get { return sequence; }
			set { sequence = value; }
		}

		public string Uuid
		{
			get { return uuid; }
			set { uuid = value; }
		}

		public string Comment
		{
			get { return comment; }
			set { comment = value; }
		}

		public float Subtotal
		{
			get { return subtotal; }
			set { subtotal = value; }
		}

		public float Total
		{
			get { return total; }
			set { total = value; }
		}

		public IDictionary LookupTable
		{
			get { return Lookup; }
		}

		public LicenseInfo Document2
		{
			get
			{
				return Document;
			}
			// DocumentId is recomputed on every assignment: a non-null LicenseInfo gives it the
			// result of Backups(), and null resets it to empty. After an assignment it never keeps
			// the value from a previously attached object.
			set
			{
				Document = value;

				if (Document != null)
				{
					DocumentId = Document.Backups();
				}
				else
				{
					DocumentId = string.Empty;
				}
			}
		}
		#pragma warning restore 1591
	}
}
