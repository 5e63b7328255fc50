/*
 * Exposes a Windows Forms file-open dialog to COM hosts. The interface properties only store
 * values in private fields, and ShowDialog copies those fields onto a new OpenFileDialog, shows it
 * modally, then copies the chosen names back. Hosts must set options before calling ShowDialog and
 * read FileName, FileNames, SafeFileName and SafeFileNames afterwards. Until the first ShowDialog
 * call, both name arrays are null. The filter starts as a resource string and the initial
 * directory as empty.
 */
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Core;

namespace Melnevo
{
	/// <summary>
	/// With ClassInterfaceType.None, COM clients reach the members only through IOpenFileDialogAx,
	/// which is why every member below is an explicit interface implementation.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public sealed class OpenFileDialogAx : IOpenFileDialogAx
	{
		private bool _checkfileExists;
		private string _fileName;
		private string[] _fileNames;
		private int _FilterIndex;
		private bool _multiSelect;
		private bool _readOnlyChecked;
		private bool _restoreDirectory;
		private bool _showReadOnly;
		private string _title;
		/// <summary>
		/// Loaded once per instance, when the object is constructed.
		/// </summary>
		private string _filter = SecondaryResourceLoader.GetString(6908);
		private string _initDir = "";
		private string _safeFileName;
		private string[] _safeFileNames;

		public OpenFileDialogAx() { }

		bool IOpenFileDialogAx.CheckFileExists
		{
			get
			{
				return _checkfileExists;
			}

			set
			{
				_checkfileExists = value;
			}
		}

		string IOpenFileDialogAx.FileName
		{
			get
			{
				return _fileName;
			}

			set
			{
				_fileName = value;
			}
		}

		string[] IOpenFileDialogAx.FileNames()
		{
			return _fileNames;
		}

		string IOpenFileDialogAx.Filter
		{
			get
			{
				return _filter;
			}

			set
			{
				_filter = value;
			}
		}

		int IOpenFileDialogAx.FilterIndex
		{
			get
			{
				return _FilterIndex;
			}

			set
			{
				_FilterIndex = value;
			}
		}

		string IOpenFileDialogAx.InitialDirectory
		{
			get
			{
				return _initDir;
			}

			set
			{
				_initDir = value;
			}
		}

		bool IOpenFileDialogAx.Multiselect
		{
			get
			{
				return _multiSelect;
			}

			set
			{
				_multiSelect = value;
			}
		}

		bool IOpenFileDialogAx.ReadOnlyChecked
		{
			get
			{
				return _readOnlyChecked;
			}

			set
			{
				_readOnlyChecked = value;
			}
		}

		bool IOpenFileDialogAx.RestoreDirectory
		{
			get
			{
				return _restoreDirectory;
			}

			set
			{
				_restoreDirectory = value;
			}
		}

		string IOpenFileDialogAx.SafeFileName
		{
			get
			{
				return _safeFileName;
			}

			// This only changes the stored value: ShowDialog never passes it to the dialog and
			// overwrites it after showing.
			set
			{
				_safeFileName = value;
			}
		}

		string[] IOpenFileDialogAx.SafeFileNames()
		{
			return _safeFileNames;
		}

		/// <summary>
		/// The selection fields are overwritten after every show, whether the user confirms or
		/// cancels, so a cancel replaces earlier names with whatever the dialog then reports.
		/// </summary>
		void IOpenFileDialogAx.ShowDialog()
		{
			using(OpenFileDialog ofd = new OpenFileDialog())
			{
				ofd.RestoreDirectory = _restoreDirectory;
				ofd.InitialDirectory = _initDir;
				ofd.Multiselect = _multiSelect;
				ofd.FilterIndex = _FilterIndex;
				ofd.CheckFileExists = _checkfileExists;
				ofd.FileName = _fileName;
				ofd.Filter = _filter;
				ofd.ReadOnlyChecked = _readOnlyChecked;
				ofd.ShowReadOnly = _showReadOnly;
				ofd.Title = _title;
				ofd.ShowDialog();
				// Results are copied out inside the using block because the dialog is disposed
				// when the block ends.
				_fileName = ofd.FileName;
				_safeFileName = ofd.SafeFileName;
				_fileNames = ofd.FileNames;
				_safeFileNames = ofd.SafeFileNames;
			}
		}

		bool IOpenFileDialogAx.ShowReadOnly
		{
			get
			{
				return _showReadOnly;
			}

			set
			{
				_showReadOnly = value;
			}
		}

		string IOpenFileDialogAx.Title
		{
			get
			{
				return _title;
			}

			set
			{
				_title = value;
			}
		}
	}
}
