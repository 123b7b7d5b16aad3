/*
 * Binds a RomCollection XML root with Main and Fallback child elements to two string properties,
 * and Load reads such a document from a file path into an instance.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Peldevio.Xml.RomCollectionXml
{
	[XmlRoot("RomCollection")]
	public class RomCollection
	{
		private string iMain;
		private string iFallback;

		[XmlElement("Main")]
		public string Main
		{
			get { return iMain; }
			set { iMain = value; }
		}

		[XmlElement("Fallback")]
		public string Fallback
		{
			get { return iFallback; }
			set { iFallback = value; }
		}

		/// <summary>
		/// XmlSerializer needs this public parameterless constructor.
		/// </summary>
		public RomCollection()
		{
		}

		public static RomCollection Load(string aUri)
		{
			RomCollection result;
			XmlSerializer s = new XmlSerializer(typeof(RomCollection));
			
			// The using block closes the file even when Deserialize throws.
			using (TextReader r = new StreamReader(aUri))
			{
				result = (RomCollection)s.Deserialize(r);
			}

			return result;
		}
	}
}
