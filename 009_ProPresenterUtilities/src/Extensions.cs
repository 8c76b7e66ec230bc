/*
 * Extension helpers: null and empty checks for arrays and collections, trimming trailing blank
 * strings, finding all indexes of a value, deep copies by binary serialization, lazy skip and take
 * iterators, JSON output and an MD5 hex digest. The HasValue overloads treat null, the empty
 * string and numeric zero all as no value, and the string-list helpers build on them. Overload
 * resolution picks the most specific receiver type, so a string goes to the string HasValue rather
 * than the object one. No method keeps state between calls.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;

namespace ProPresenter.Utilities
{
    public static class Extensions
    {
        #region NULL && IS EMPTY

        /// <summary>
        /// The typed overloads use LINQ Any(), which is false for an empty sequence, so both null
        /// and zero elements give true.
        /// </summary>
        public static bool IsNullOrEmpty(this string[] list) { return list == null || !list.Any(); }

        public static bool IsNullOrEmpty(this int[] list) { return list == null || !list.Any(); }

        public static bool IsNullOrEmpty(this char[] list) { return list == null || !list.Any(); }

        /// <summary>
        /// The Array overload reads Length directly and covers arrays of other element types or
        /// ranks; a multi-dimensional array counts as empty when any dimension is zero, since
        /// Length is their product.
        /// </summary>
        public static bool IsNullOrEmpty(this Array list) { return (list == null || list.Length == 0) ? true : false; }

        public static bool IsNullOrEmpty<T>(this List<T> list) { return list == null || !list.Any(); }

        public static bool IsNullOrEmpty<T>(this IList<T> list) { return list == null || !list.Any(); }

        public static bool IsNullOrEmpty<T>(this IEnumerable<T> list) { return list == null || !list.Any(); }

        public static bool IsNullOrEmpty<T>(this ObservableCollection<T> list) { return list == null || !list.Any(); }

        /// <summary>
        /// Only matches dictionaries whose key and value types are the same, such as
        /// Dictionary&lt;string, string&gt;; other dictionaries fall to the IEnumerable overload.
        /// </summary>
        public static bool IsNullOrEmpty<T>(this Dictionary<T, T> list) { return list == null || !list.Any(); }

        #endregion

        #region IS NULL

        /// <summary>
        /// The IsNull overloads test for null alone, so an empty collection gives false.
        /// </summary>
        public static bool IsNull(this string[] list) { return list == null; }

        public static bool IsNull(this int[] list) { return list == null; }

        public static bool IsNull(this char[] list) { return list == null; }

        public static bool IsNull(this Array list) { return list == null ? true : false; }

        public static bool IsNull<T>(this List<T> list) { return list == null; }

        public static bool IsNull<T>(this IList<T> list) { return list == null; }

        public static bool IsNull<T>(this IEnumerable<T> list) { return list == null; }

        public static bool IsNull<T>(this ObservableCollection<T> list) { return list == null; }

        public static bool IsNull<T>(this Dictionary<T, T> list) { return list == null; }

        #endregion

        #region List<string>

        /// <summary>
        /// TrueForAll is true for an empty list, and null entries count as empty through
        /// HasValue(string); a null list throws NullReferenceException.
        /// </summary>
        public static bool ContainsAllEmptyStrings(this List<string> list) { return list.TrueForAll(m => !m.HasValue()); }

        /// <summary>
        /// Copies the array into a new list, so the array is never changed; a null array throws
        /// ArgumentNullException from ToList.
        /// </summary>
        public static bool ContainsOnlyEmptyStrings(this string[] list) { return list.ToList().ContainsAllEmptyStrings(); }

        /// <summary>
        /// Removes null or empty strings from the end in place and returns the same list instance.
        /// Example: ["a", "", "b", "", null] loses its last two items and becomes ["a", "", "b"];
        /// blanks inside the list stay.
        /// </summary>
        public static List<string> TrimEnd(this List<string> list) {
            while (true) {
                var last = list.LastOrDefault();
                // The Count check ends the loop on an empty list, where LastOrDefault gives null
                // and HasValue alone would never break out.
                if (last.HasValue() || list.Count < 1) { break; }
                list.RemoveAt(list.Count - 1);
            }
            return list;
        }

        /// <summary>
        /// Works on a list copy, so the caller's array is untouched and a new, possibly shorter
        /// array is returned.
        /// </summary>
        public static string[] TrimEnd(this string[] list) { return list.ToList().TrimEnd().ToArray(); }

        #endregion

        #region ToObservableCollection

        /// <summary>
        /// Adds items in enumeration order; the ICollection overload below does the same and is
        /// chosen when the receiver is a collection.
        /// </summary>
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> enumerable) {
            ObservableCollection<T> oc = new ObservableCollection<T>();
            foreach (var item in enumerable)
                oc.Add(item);
            return oc;
        }

        public static ObservableCollection<T> ToObservableCollection<T>(this ICollection<T> collection) {
            ObservableCollection<T> obc = new ObservableCollection<T>();
            foreach (var item in collection)
                obc.Add(item);
            return obc;
        }

        #endregion

        #region FindAllIndexOf

        /// <summary>
        /// Maps each element to its position when it equals val and to -1 otherwise, then drops the
        /// -1 entries. Example: [5, 3, 5] with val 5 gives [0, 2]; no match gives an empty array.
        /// The static object.Equals copes with null elements and a null val.
        /// </summary>
        public static int[] FindAllIndexOf<T>(this IEnumerable<T> values, T val) { return values.Select((b, i) => Equals(b, val) ? i : -1).Where(i => i != -1).ToArray(); }

        public static int[] FindAllIndexOf<T>(this List<T> values, T val) { return values.Select((b, i) => Equals(b, val) ? i : -1).Where(i => i != -1).ToArray(); }

        public static int[] FindAllIndexOf<T>(this IList<T> values, T val) { return values.Select((b, i) => Equals(b, val) ? i : -1).Where(i => i != -1).ToArray(); }

        public static int[] FindAllIndexOf<T>(this ObservableCollection<T> values, T val) { return values.Select((b, i) => Equals(b, val) ? i : -1).Where(i => i != -1).ToArray(); }

        #endregion

        #region Deep Clone
        /// <summary>
        /// Serializes the whole list into memory with BinaryFormatter and reads it back, so the
        /// copy shares no object references with the source; every element type must be
        /// serializable or Serialize throws SerializationException.
        /// </summary>
        public static List<T> DeepClone<T>(this List<T> listToClone) where T : ICloneable {
            using (MemoryStream memStream = new MemoryStream()) {
                var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                binaryFormatter.Serialize(memStream, listToClone);
                // Rewinds the stream so Deserialize starts at the first byte that was written.
                memStream.Seek(0, SeekOrigin.Begin);
                return (List<T>)binaryFormatter.Deserialize(memStream);
            }
        }

        public static ObservableCollection<T> DeepClone<T>(this ObservableCollection<T> listToClone) where T : ICloneable {
            using (MemoryStream memStream = new MemoryStream()) {
                var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                binaryFormatter.Serialize(memStream, listToClone);
                memStream.Seek(0, SeekOrigin.Begin);
                return (ObservableCollection<T>)binaryFormatter.Deserialize(memStream);
            }
        }
        #endregion

        #region Has Value Long/Int/Short

        /// <summary>
        /// Unlike Nullable&lt;T&gt;.HasValue, zero counts as no value here: 0 and null both give
        /// false, and any other number gives true.
        /// </summary>
        public static bool HasValue(this long? num) { return (num == null || num == 0) ? false : true; }

        public static bool HasValue(this int? num) { return (num == null || num == 0) ? false : true; }

        public static bool HasValue(this short? num) { return (num == null || num == 0) ? false : true; }

        public static bool HasValue(this long num) { return (num == 0) ? false : true; }

        public static bool HasValue(this int num) { return (num == 0) ? false : true; }

        public static bool HasValue(this short num) { return (num == 0) ? false : true; }

        #endregion

         #region SkipUntil
        
        /// <summary>
        /// Start skipping an enumerable until a certain predicate is TRUE, after which,
        /// all remaining elements will be returned.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">The sequence from which elements will be skipped, until a certain element matches the predicate.</param>
        /// <param name="predicate">A funciton to determine when elements should no longer be skipped.</param>
        /// <returns>An IEnumerable that contains the elements from source starting from the position where the predicate returns true</returns>
        public static IEnumerable<TSource> SkipUntil<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> predicate) {
            // Arguments are checked here, outside the iterator, because an iterator body runs only
            // once enumeration starts; this makes a null argument throw at the call.
            if (source == null) { throw new ArgumentNullException("source"); }
            if (predicate == null) { throw new ArgumentNullException("predicate"); }
            return SkipUntilImpl(source, predicate);
        }

        static IEnumerable<TSource> SkipUntilImpl<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> predicate) {

            // Null until the first element is tested; once a predicate call returns true it stays
            // true and the predicate is not called again. Example: [1, 2, 3, 1] with x >= 2 yields
            // [2, 3, 1], including the matching element.
            bool? hasSkippedAll = default(bool?);
            foreach (TSource item in source) {
                if (hasSkippedAll != true) {
                    hasSkippedAll = predicate(item);
                }

                if (hasSkippedAll == true) {
                    yield return item;
                }
            }
        }

        #endregion

        #region TakeUntil

        /// <summary>
        /// Return the elements from an iterator until a specified condition is true.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence to return elements from.</param>
        /// <param name="predicate">A funciton to check for when to stop returning an element.</param>
        /// <returns>An IEnumerable that contains the elements from the input sequence up until the predicate returns true</returns>
        public static IEnumerable<TSource> TakeUntil<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> predicate) {
            if (source == null) { throw new ArgumentNullException("source"); }
            if (predicate == null) { throw new ArgumentNullException("predicate"); }
            return TakeUntilImpl(source, predicate);
        }

        static IEnumerable<TSource> TakeUntilImpl<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> predicate) {
            foreach (TSource item in source) {
                // Stops at the first match and leaves it out, reading nothing further from source.
                // Example: [1, 2, 3, 1] with x >= 2 yields only [1].
                if (predicate(item)) { yield break; }
                yield return item;
            }

        }

        #endregion

        #region Object

        /// <summary>
        /// Only a null check; strings and numbers have their own overloads, which also treat empty
        /// and zero as no value.
        /// </summary>
        public static bool HasValue(this object item) { return item == null ? false : true; }

        /// <summary>
        /// The same in-memory BinaryFormatter round trip as the list overloads, for any object
        /// graph; T and everything it references must be serializable.
        /// </summary>
        public static T DeepClone<T>(this T obj) {
            using (var ms = new MemoryStream()) {
                var bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                bf.Serialize(ms, obj);
                ms.Position = 0;
                return (T)bf.Deserialize(ms);
            }
        }

        #endregion

        #region String

        /// <summary>
        /// Null and "" give false, while whitespace such as " " counts as a value.
        /// </summary>
        public static bool HasValue(this string text) { return string.IsNullOrEmpty(text) ? false : true; }

        #endregion

        #region JSON

        /// <summary>
        /// Uses JavaScriptSerializer's default recursion limit; the overload below lets the caller
        /// set it, and nesting deeper than the limit makes Serialize throw.
        /// </summary>
        public static string ToJSON(this object obj) {
            JavaScriptSerializer oSerializer = new JavaScriptSerializer();
            return oSerializer.Serialize(obj);
        }

        public static string ToJSON(this object obj, int recursionDepth) {
            return new JavaScriptSerializer() { RecursionLimit = recursionDepth }.Serialize(obj);
        }

        #endregion

        #region MD5

        /// <summary>
        /// ASCII encoding turns each non-ASCII character into '?', so texts that differ only there
        /// hash alike, and null text throws ArgumentNullException. The 16-byte digest becomes 32
        /// lowercase hex characters, two per byte with the leading zero kept: byte 10 becomes "0a".
        /// </summary>
        public static string ToMD5(this string text) {
            byte[] data = System.Text.Encoding.ASCII.GetBytes(text);
            MD5 md5 = MD5.Create();
            var data2 = md5.ComputeHash(data);
            StringBuilder builder = new StringBuilder();
            for (int cnt = 0; cnt < data2.Length; cnt++) {
                builder.Append(data2[cnt].ToString("x2"));
            }
            return builder.ToString();
        }

        #endregion
    }
}
