/*
 * Builds a two-vertex graph joined by one edge inside a collection and prints every stored object,
 * grouped by type. It then looks up a name with its leading 8 ignored and round-trips one object
 * version text through the converter.
 */
using System;
using Common.Collection;
using Common.Enumerators;

namespace Example {
    class Program {
        static void Main() {
            SAPVertex source = new SAPVertex("ODSO", "ZSALES");
            SAPVertex target = new SAPVertex("CUBE", "0SD_C03");
            SAPCollection collection = new SAPCollection();
            collection.Add(source);
            collection.Add(target);
            collection.Add(new SAPEdge("TRFN", "T1", source, target));

            // Namespaces are the stored object types, so the outer loop walks types and the inner
            // loop prints that type's objects.
            foreach (string type in collection.GetNamespaces())
                foreach (SAPObject item in collection.GetItems(type))
                    Console.WriteLine(item);

            // The true flag drops the leading 8, so 8ZSALES resolves to the ZSALES vertex added
            // above.
            Console.WriteLine("8ZSALES -> " + collection.GetItem("8ZSALES", true));

            ObjectVersionConverter converter = new ObjectVersionConverter();
            ObjectVersion version = converter.ConvertFromString("Modified");
            Console.WriteLine("Modified -> " + version + " -> " + converter.ConvertToString(version));
        }
    }
}
