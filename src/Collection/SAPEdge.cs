/*
 * Models a link between two collection entries, each end recorded as a type string plus a
 * technical name rather than an object reference. Every convenience constructor reads SAPType and
 * TechnicalName from the objects passed in and chains to the six-string constructor. That
 * constructor trims the source and target names but stores their types as given, without the
 * trimming and upper-casing SAPObject applies to its own type.
 */
using System;

namespace Common.Collection {
    public class SAPEdge : SAPObject {
        public SAPEdge(string sapType, string technicalName, string sourceSAPType, 
                       string source, string targetSAPType, string target)
            : base (sapType, technicalName) {
            // Trim throws if source or target is null.
            this.Source = source.Trim();
            this.SourceSAPType = sourceSAPType;
            this.Target = target.Trim();
            this.TargetSAPType = targetSAPType;
        }

        public SAPEdge(string sapType, string technicalName, SAPVertex source, SAPVertex target)
            : this(sapType, technicalName, source.SAPType, source.TechnicalName, target.SAPType, target.TechnicalName) {

        }

        public SAPEdge(string sapType, string technicalName, SAPObject source, SAPObject target)
            : this(sapType, technicalName, source.SAPType, source.TechnicalName, target.SAPType, target.TechnicalName) {

        }

        public SAPEdge(string sapType, string technicalName, SAPObject source, string targetSAPType, string target)
            : this(sapType, technicalName, source.SAPType, source.TechnicalName,
            targetSAPType, target) {
        }

        public SAPEdge(string sapType, string technicalName, string sourceSAPType,string source, SAPObject target)
            : this(sapType, technicalName, 
            sourceSAPType, source,
            target.SAPType, target.TechnicalName) {
        }

        public string Source { get; set; }
        public string SourceSAPType { get; set; }
        public string Target { get; set; }
        public string TargetSAPType { get; set; }

        public override string ToString() {
            // TechnicalName is printed first and the type in parentheses, e.g. "Type: MARA(TABL)
            // Source: A(X) -> Target B(Y)".
            string _return = string.Format("Type: {1}({0}) ", this.SAPType, this.TechnicalName);

            _return += string.Format("Source: {0}({1}) -> Target {2}({3})", 
                this.Source, this.SourceSAPType, this.Target, this.TargetSAPType);
            
            return _return;
        }
    }
}
