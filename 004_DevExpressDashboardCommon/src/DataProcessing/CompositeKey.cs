/*
 * Wraps an int array as a key whose equality and hash depend on the elements in order, so equal
 * sequences match as dictionary or set keys. ToString renders the elements in brackets.
 */
using System;
using System.Linq;
using System.Text;
using DevExpress.DashboardCommon;
using DevExpress.DataProcessing;
using System.Diagnostics.CodeAnalysis;

namespace DevExpress.DashboardCommon.DataProcessing {
    public class CompositeKey {
        readonly int[] keys;
        public int[] Keys {
            get { return keys; }
        }

        public int Length {
            get { return keys.Length; }
        }

        public CompositeKey(params int[] keys) {
            // Keeps the passed array itself, with no copy, so if the caller later changes that
            // array, this key's hash and equality change too.
            this.keys = keys;
        }

        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            sb.Append("[");
            for(var i = 0; i < keys.Length; i++)
                sb.AppendFormat("{0}{1}", keys[i], i < keys.Length - 1 ? "," : String.Empty);
            sb.Append("]");
            return sb.ToString();
        }

        public override int GetHashCode() {
            return HashcodeHelper.GetCompositeHashCode<int>(keys);
        }

        public override bool Equals(object obj) {
            // The cast throws InvalidCastException for an object of another type, and a null obj
            // leads to a NullReferenceException on k.keys.
            var k = (CompositeKey)obj;
            return CheckEquality(keys, k.keys);
        }

        /// <summary>
        /// Compares lengths first, then each element; {1,2} and {1,2,0} differ by length, and {1,2}
        /// and {2,1} differ at index 0.
        /// </summary>
        bool CheckEquality(int[] keys1, int[] keys2) {
            if(keys1.Length != keys2.Length)
                return false;
            for(int i = 0; i < keys1.Length; i++)
                if(keys1[i] != keys2[i])
                    return false;
            return true;
        }
    }
}
