/*
 * Exposes the Main and Fallback strings of an XML-loaded ROM collection as read-only properties.
 * Load hands reading and parsing to the serializable type of the same name and wraps its result.
 */
using System.Xml;
using System.Xml.Serialization;
using Peldevio.Xml.RomCollectionXml;

namespace Peldevio.Xml
{
	public class RomCollection
	{
		private Peldevio.Xml.RomCollectionXml.RomCollection iRomCollection;

		// properties
		public string Main
		{
			get { return iRomCollection.Main; }
		}

		public string Fallback
		{
			get { return iRomCollection.Fallback; }
		}

		// private
		private RomCollection(Peldevio.Xml.RomCollectionXml.RomCollection aBundle)
		{
			iRomCollection = aBundle;
		}

		// public
		public static RomCollection Load(string aUri)
		{
			Peldevio.Xml.RomCollectionXml.RomCollection bundle = Peldevio.Xml.RomCollectionXml.RomCollection.Load(aUri);
			// A null result is passed on as null rather than wrapped, so callers must check it.
			if (bundle != null)
				return new RomCollection(bundle);
			return null;
		}
	}
}
