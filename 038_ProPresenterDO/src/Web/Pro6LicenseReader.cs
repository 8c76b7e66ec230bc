/*
 * Recovers a stored registration name and license from a machine-wide XML file. One node holds a
 * numeric entropy value and another a base64 blob, which is unprotected with DPAPI at machine
 * scope; the decrypted XML carries both fields.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace ProPresenter.DO.Web
{
	static class Pro6LicenseReader
	{
		static readonly string MapdataFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
			@"MelvoVio\ProPresenter 6\Mapdata");

		/// <summary>
		/// The entropy bytes are the DataContract XML form of the value, and Unprotect succeeds
		/// only if they match those used when protecting.
		/// </summary>
		static byte[] GetBytes<T>(T value)
		{
			using (var stream = new MemoryStream())
			{
				var serializer = new DataContractSerializer(typeof(T));

				serializer.WriteObject(stream, value);

				return stream.ToArray();
			}
		}

		public static bool TryLoadPro6License([NotNullWhen(true)] out string? name, [NotNullWhen(true)] out string? key)
		{
			name = null;
			key = null;

			try
			{
				var doc = new XmlDocument();
				doc.Load(MapdataFile);

				var mapdata0 = doc.SelectSingleNode("//MAPDATA/MAPDATA0")?.InnerText ?? string.Empty;

				// A missing node gives an empty string, which makes Parse throw and the method
				// return false.
				var entropy = long.Parse(mapdata0);

				var mapdata1 = doc.SelectSingleNode("//MAPDATA/MAPDATA1")?.InnerText ?? string.Empty;

				var decrypt = ProtectedData.Unprotect(Convert.FromBase64String(mapdata1), GetBytes(entropy), DataProtectionScope.LocalMachine);

				var doc2 = new XmlDocument();
				doc2.LoadXml(Encoding.UTF8.GetString(decrypt));

				name = doc2.SelectSingleNode("//RVRegistrationDocument/RegistrationInfo/Username")?.InnerText;
				key = doc2.SelectSingleNode("//RVRegistrationDocument/RegistrationInfo/License")?.InnerText;

				return (name != null && key != null);
			}
			catch
			{
			}

			return false;
		}
	}
}
