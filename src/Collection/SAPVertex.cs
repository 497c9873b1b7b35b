/*
 * Collection entry acting as a graph node, identified only by type and name.
 */
using System;

namespace Common.Collection {
    public class SAPVertex : SAPObject {
        public SAPVertex(string sapType, string technicalName)
            : base(sapType, technicalName) {

        }

        /// <summary>
        /// The copy gets its own new Guid and CreatedOn.
        /// </summary>
        public SAPVertex(SAPObject sapObject)
            : base(sapObject.SAPType, sapObject.TechnicalName) {

        }

        public override string ToString() {
            return string.Format("Type: {0} Name: {1}",
                this.SAPType, this.TechnicalName);
        }
    }
}
