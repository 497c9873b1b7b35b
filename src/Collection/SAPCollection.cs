/*
 * Stores SAPObject instances in a two-level dictionary, keyed first by SAPType (called a namespace
 * in parameters) and then by TechnicalName, so each type holds at most one object per name.
 * Lookups by type and name go straight to the inner dictionaries. Searches by technical name alone
 * flatten every item through GetItems() and scan linearly, returning the first match in dictionary
 * enumeration order. Namespace arguments must equal the stored SAPType exactly, and SAPObject
 * stores that value trimmed and upper-cased.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Collection {
    public class SAPCollection {
        Dictionary<string, Dictionary<string, SAPObject>> dictionary;

        public SAPCollection() {
            dictionary = new Dictionary<string, Dictionary<string, SAPObject>>();
        }

        public SAPCollection(List<SAPObject> items)
            : this() {
            AddRange(items);
        }

        public void Add(SAPObject item) {
            Dictionary<string, SAPObject> items;

            // Reuses the existing inner dictionary for this type, or starts a new one; storing it
            // back below is what registers a new type.
            if (dictionary.Keys.Contains(item.SAPType))
                items = dictionary[item.SAPType];
            else
                items = new Dictionary<string, SAPObject>();

            // The indexer overwrites, so adding a second object with type "TABL" and name "MARA"
            // replaces the first.
            items[item.TechnicalName] = item;
            dictionary[item.SAPType] = items;
        }

        public void AddRange(SAPObject[] items) {
            foreach (SAPObject item in items)
                Add(item);
        }

        public void AddRange(List<SAPObject> items) {
            this.AddRange(items.ToArray());
        }

        /// <summary>
        /// Separate overloads are needed because a List&lt;SAPVertex&gt; or List&lt;SAPEdge&gt;
        /// cannot be passed as a List&lt;SAPObject&gt;.
        /// </summary>
        public void AddRange(List<SAPVertex> items) {
            foreach (SAPVertex item in items)
                Add(item);
        }

        public void AddRange(List<SAPEdge> items) {
            foreach (SAPEdge item in items)
                Add(item);
        }

        /// <summary>
        /// Matches by type and name, not by reference; an emptied inner dictionary stays, so
        /// GetNamespaces still lists that type.
        /// </summary>
        public void Remove(SAPObject item) {
            if (dictionary.Keys.Contains(item.SAPType)) {
                dictionary[item.SAPType].Remove(item.TechnicalName);
            }
        }

        public bool Contains(SAPObject item) {
            if (dictionary.Keys.Contains(item.SAPType)) {
                return dictionary[item.SAPType].ContainsKey(item.TechnicalName);
            }
            else
                return false;
        }

        public bool Contains(string _namespace, string technicalName) {
            if (dictionary.Keys.Contains(_namespace)) {
                return dictionary[_namespace].ContainsKey(technicalName);
            }
            else
                return false;
        }

        public void Clear(string _namespace) {
            dictionary.Remove(_namespace);
        }

        public void Clear() {
            dictionary = new Dictionary<string, Dictionary<string, SAPObject>>();
        }

        public string[] GetNamespaces() {
            return dictionary.Keys.ToArray();
        }

        /// <summary>
        /// An unknown type yields an empty array rather than null.
        /// </summary>
        public SAPObject[] GetItems(string _namespace) {
            if (dictionary.ContainsKey(_namespace))
                return dictionary[_namespace].Values.ToArray();
            else
                return new SAPObject[0];
        }

        /// <summary>
        /// A namespace listed twice contributes its items twice.
        /// </summary>
        public SAPObject[] GetItems(string[] _namespaces) {
            List<SAPObject> items = new List<SAPObject>();
            
            foreach(string _namespace in _namespaces)
                items.AddRange(this.GetItems(_namespace));

            return items.ToArray();
        }

        public SAPObject[] GetItems() {
            List<SAPObject> items = new List<SAPObject>();

            foreach (string key in dictionary.Keys)
                items.AddRange(dictionary[key].Values);

            return items.ToArray();
        }


        public string[] GetTechnicalNames() {
            List<string> technicalNames = new List<string>();
            foreach (SAPObject item in this.GetItems())
                technicalNames.Add(item.TechnicalName);

            return technicalNames.ToArray();
        }

        public string[] GetTechnicalNames(string _namespace) {
            List<string> technicalNames = new List<string>();
            foreach (SAPObject item in this.GetItems(_namespace))
                technicalNames.Add(item.TechnicalName);

            return technicalNames.ToArray();
        }

        public bool ContainsTechnicalName(string technicalName) {
            foreach (SAPObject item in this.GetItems())
                if (item.TechnicalName.Equals(technicalName)) 
                    return true;
            return false;
        }

        /// <summary>
        /// Scans the type's items instead of indexing by name, and returns null when nothing
        /// matches.
        /// </summary>
        public SAPObject GetItem(string _namespace, string technicalName) {
            foreach (SAPObject item in this.GetItems(_namespace))
                if (item.TechnicalName.Equals(technicalName) )
                    return item;
            return null;
        }

        /// <summary>
        /// With ignoreLeading8, "8ABC" tries both "8ABC" and "ABC". Items form the outer loop, so
        /// the first item matching either candidate wins, even if an exact match comes later; "8"
        /// alone also tries "".
        /// </summary>
        public SAPObject GetItem(string technicalName, bool ignoreLeading8) {
            List<string> technicalNames = new List<string>(){technicalName};

            if (ignoreLeading8 && technicalName.StartsWith("8") )
                technicalNames.Add( technicalName.Substring(1, technicalName.Length - 1));
            
            foreach (SAPObject item in this.GetItems())
                foreach(string s in technicalNames)
                    if (item.TechnicalName.Equals(s))
                        return item;
            return null;
        }

        public SAPObject GetItem(string technicalName) {
            return GetItem(technicalName, false);
        }
    }
}
