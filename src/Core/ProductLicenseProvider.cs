using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Reflection;

namespace Core
{
	[ComVisible(false)]
	internal sealed class ProductLicenseProvider : LicenseProvider
	{
		internal static Hashtable licensesByType = new Hashtable();

		internal static ArrayList loadedAssemblies = new ArrayList();

		public ProductLicenseProvider()
		{
		}

		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			try
			{
				LicenseInfo info = null;
				info = licensesByType[type] as LicenseInfo;
				if (context.UsageMode == LicenseUsageMode.Designtime)
				{
					if (info == null)
					{
						return null;
					}
					if (Constants.IsNullOrEmpty(info.Backups()))
					{
						info.Generate();
					}
					context.SetSavedLicenseKey(type, info.IsPersistent() ? info.PersistentKey() : info.Backups());
					return new ProductLicense(info);
				}
				string key = context.GetSavedLicenseKey(type, null);
				if (Constants.IsNullOrEmpty(key))
				{
					IEnumerator enumerator = loadedAssemblies.GetEnumerator();
					try
					{
						while (enumerator.MoveNext())
						{
							Assembly assembly = (Assembly)enumerator.Current;
							string[] manifestResourceNames = assembly.GetManifestResourceNames();
							for (int i = 0; i < manifestResourceNames.Length; i++)
							{
								string str = manifestResourceNames[i];
								if (!str.ToLower().EndsWith("licenses.compiled"))
								{
									continue;
								}
								Stream manifestResourceStream = assembly.GetManifestResourceStream(str);
								if (manifestResourceStream == null)
								{
									continue;
								}
								IFormatter binaryFormatter = new BinaryFormatter();
								binaryFormatter.Binder = new LicenseResourceBinder();
								object[] objArray = binaryFormatter.Deserialize(manifestResourceStream) as object[];
								manifestResourceStream.Close();
								if (objArray == null)
								{
									continue;
								}
								key = ((Hashtable)objArray[1])[type.AssemblyQualifiedName] as string;
								if (!Constants.IsNullOrEmpty(key))
								{
									info.Name(key);
								}
							}
						}
					}
					finally
					{
						var d = enumerator as IDisposable;
						if (d != null)
							d.Dispose();
					}
				}
				else
				{
					info.Name(key);
				}
				return new ProductLicense(info);
			}
			catch
			{
			}
			return null;
		}

		private sealed class LicenseResourceBinder : SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				if (typeName == "System.Object[]" || typeName == "System.String" || typeName == "System.Collections.Hashtable")
				{
					return Type.GetType(typeName + ", " + assemblyName, true);
				}
				throw new SerializationException("Type not allowed: " + typeName);
			}
		}
	}
}
