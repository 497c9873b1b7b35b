/*
 * Base entry for the collection, with a normalized type, a name, and a fresh identity and
 * timestamp per instance.
 */
using System;

namespace Common.Collection {
    public class SAPObject {
        public SAPObject(string sapType, string technicalName) {
            // A null sapType throws here, while a null technicalName becomes an empty string.
            this.SAPType = sapType.Trim().ToUpper();
            this.TechnicalName = technicalName != null ? technicalName.Trim() : "";
            this.Guid = System.Guid.NewGuid();
            this.CreatedOn = DateTime.Now;
        }

        public string SAPType { get; set; }
        public string TechnicalName { get; set; }
        public Guid Guid { get; set; }
        public DateTime CreatedOn { get; set; }
    }
}
