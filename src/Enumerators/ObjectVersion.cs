/*
 * Maps the version letters to the words "Active", "Modified" and "Delivered" and back.
 */
using System;

namespace Common.Enumerators {
    public enum ObjectVersion {
        A, M, D
    }

    public class ObjectVersionConverter {
        public ObjectVersion ConvertFromString(string value) {
            switch (value) {
                case "Delivered":
                    return ObjectVersion.D;
                case "Modified":
                    return ObjectVersion.M;
                case "Active":
                    return ObjectVersion.A;
                // Matching is exact and case-sensitive; anything else throws FormatException.
                default:
                    throw new FormatException(string.Format("Cannot convert {0}", value));
            }
        }

        public string ConvertToString(ObjectVersion value) {
            switch (value) {
                case ObjectVersion.M:
                    return "Modified";
                case ObjectVersion.D:
                    return "Delivered";
                // A and any undefined enum value both produce "Active".
                default:
                    return "Active";
            }
        }
    }
}
