/*
 * Runs xUnit tests of RomCollection.Load and RomCollectionXml.RomCollection.Load on XML written to
 * a temporary file. xUnit builds a new class instance for each test, so each test gets its own
 * file, which Dispose deletes. The tests check that element names match case-sensitively, that a
 * nil root loads as null, and which exceptions a missing or malformed file raises.
 */
using System;
using System.IO;
using Xunit;

namespace Peldevio.Xml.Tests
{
	public class RomCollectionTests : IDisposable
	{
		/// <summary>
		/// GetTempFileName already creates the file, so the missing-file test appends a suffix to
		/// get a path that does not exist.
		/// </summary>
		private string iPath = Path.GetTempFileName();

		public void Dispose()
		{
			File.Delete(iPath);
		}

		private string Write(string aXml)
		{
			File.WriteAllText(iPath, aXml);
			return iPath;
		}

		[Fact]
		public void LoadGivesMainAndFallback()
		{
			RomCollection collection = RomCollection.Load(Write("<RomCollection><Main>a.rom</Main><Fallback>b.rom</Fallback></RomCollection>"));
			Assert.Equal("a.rom", collection.Main);
			Assert.Equal("b.rom", collection.Fallback);
		}

		[Fact]
		public void AbsentOrMiscasedElementIsNull()
		{
			RomCollectionXml.RomCollection bundle = RomCollectionXml.RomCollection.Load(Write("<RomCollection><main>a</main><Fallback>b</Fallback></RomCollection>"));
			Assert.Null(bundle.Main);
			Assert.Equal("b", bundle.Fallback);
			bundle = RomCollectionXml.RomCollection.Load(Write("<RomCollection><Main>a</Main></RomCollection>"));
			Assert.Equal("a", bundle.Main);
			Assert.Null(bundle.Fallback);
		}

		[Fact]
		public void NilRootLoadsAsNull()
		{
			Assert.Null(RomCollection.Load(Write("<RomCollection xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:nil=\"true\" />")));
		}

		[Fact]
		public void MissingOrMalformedFileThrows()
		{
			Assert.Throws<FileNotFoundException>(() => RomCollection.Load(iPath + ".missing"));
			// The root element is never closed, so the document is malformed.
			Assert.Throws<InvalidOperationException>(() => RomCollection.Load(Write("<RomCollection><Main>a</Main>")));
			// the failed Load must not keep the file open
			new FileStream(iPath, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
		}
	}
}
