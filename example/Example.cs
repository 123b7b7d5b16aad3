/*
 * Loads the file named by the first argument and prints Main and Fallback, or a note when Load
 * returns null.
 */
#:project ../src/Peldevio.Xml.csproj
using Peldevio.Xml;

RomCollection collection = RomCollection.Load(args[0]);
if (collection == null)
	Console.WriteLine("{0} holds no RomCollection", args[0]);
else
	Console.WriteLine("Main: {0}\nFallback: {1}", collection.Main, collection.Fallback);
