/*
 * Provides sequence helpers for identity search, an order-independent hash, and eager filtering
 * and copying into new List<T> instances. CollectionHelper.RemoveReference uses ContainsReference,
 * and EnumerableEqualityComparer.GetHashCode uses SequenceGetHashCode. The ...ToList variants run
 * Extract or ExtractOfType first and pass the result through ToList, so they share those null
 * checks and copy the elements twice.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Velnelia.Collections.Generic
{
    /// <summary>
    /// IEnumerableの汎用的な処理を提供するHelperクラス
    /// </summary>
    public static class EnumerableHelper
    {
        /// <summary>
        /// 列挙型に指定したオブジェクトへの参照が含まれているかを判断します。
        /// </summary>
        /// <param name="enumerable">対象の列挙型</param>
        /// <param name="item">判断するオブジェクトへの参照</param>
        /// <returns>含まれている場合:true </returns>
        public static bool ContainsReference(this IEnumerable enumerable, object item)
        {
            // The non-generic enumeration yields objects, so value-type elements arrive boxed and
            // never equal item by reference. An empty sequence gives false.
            foreach (var element in enumerable)
            {
                if (ReferenceEquals(element,item))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// IEnuemrableの内部オブジェクトのハッシュ値を含めたハッシュ値を返します。
        /// </summary>
        /// <param name="list">対象の列挙型</param>
        /// <returns>IEnuemrableの内部オブジェクトのハッシュ値を含めたハッシュ値</returns>
        public static int SequenceGetHashCode(this IEnumerable list)
        {
            int returnedHashCode = 0;

            foreach (var elementObj in list)
            {
                // XOR makes the result ignore order, so [a,b] and [b,a] give the same hash. Equal
                // pairs cancel, so [x,x] gives 0, the same as an empty sequence. Null elements
                // contribute 0. Sequences that SequenceEqual treats as equal therefore get equal
                // hashes.
                returnedHashCode = (elementObj != null ? elementObj.GetHashCode() : 0) ^ returnedHashCode;
            }

            return returnedHashCode;
        }
        /// <summary>
        /// 列挙型から指定の条件にあった要素のみを新しいリストとして返します。
        /// </summary>
        /// <typeparam name="T">配列の型</typeparam>
        /// <param name="enumerable">対象の列挙型</param>
        /// <param name="isMatched">指定の条件が格納されるデリゲート</param>
        /// <returns> 指定の要素のみを含まれたListインスタンス</returns>
        /// <exception cref="ArgumentNullException">enumerableがnullだった場合</exception>
        /// <exception cref="ArgumentNullException">isMatchedがnullだった場合</exception>
        public static IList<T> Extract<T>(IEnumerable<T> enumerable, Predicate<T> isMatched)
        {
            if (enumerable == null)
            {
                throw new ArgumentNullException("enumerable");
            }

            if (isMatched == null)
            {
                throw new ArgumentNullException("isMatched");
            }

            // Matching is eager: the predicate runs once per element, in order, before the method
            // returns.
            var result  = new List<T>();

            foreach (var item in enumerable)
            {
                if (isMatched(item))
                {
                    result.Add(item);
                }
            }

            return result;
        }
        /// <summary>
        /// 列挙型から指定の条件にあった要素のみを新しいListとして返します。
        /// </summary>
        /// <typeparam name="T">配列の型</typeparam>
        /// <param name="enumerable">対象の列挙型</param>
        /// <param name="isMatched">指定の条件が格納されるデリゲート</param>
        /// <returns> 指定の要素のみを含まれたListインスタンス</returns>
        /// <exception cref="ArgumentNullException">enumerableがnullだった場合</exception>
        /// <exception cref="ArgumentNullException">isMatchedがnullだった場合</exception>
        public static List<T> ExtractToList<T>(IEnumerable<T> enumerable, Predicate<T> isMatched)
        {
            // Extract already builds a new List, and ToList copies it again, so the caller
            // receives a distinct List<T>.
            var extracted = Extract(enumerable, isMatched);

            return ToList(extracted);
        }
        /// <summary>
        /// 列挙型から指定の型の要素のみをIList&lt;TResult>として返します。
        /// </summary>
        /// <typeparam name="T">対象となる列挙型の型</typeparam>
        /// <typeparam name="TResult">抽出する型(Tの派生型である必要があります。)</typeparam>
        /// <param name="enumerable">対象の列挙型</param>
        /// <returns>TResultの型の要素</returns>
        /// <exception cref="ArgumentNullException">enumerableがnullだった場合</exception>
        public static IList<TResult> ExtractOfType<T, TResult>(IEnumerable<T> enumerable)
            where TResult : T
        {
            if (enumerable == null)
            {
                throw new ArgumentNullException("enumerable");
            }

            var result = new List<TResult>();

            foreach (var item in enumerable)
            {
                // The is-test is false for null elements, so nulls are left out of the result.
                if (item is TResult)
                {
                    result.Add((TResult)(object)item);
                }
            }

            return result;
        }
        /// <summary>
        /// 列挙型から指定の型の要素のみを新しいList&lt;TResult>として返します。
        /// </summary>
        /// <typeparam name="T">対象となる列挙型の型</typeparam>
        /// <typeparam name="TResult">抽出する型(Tの派生型である必要があります。)</typeparam>
        /// <param name="enumerable">対象の列挙型</param>
        /// <returns>TResultの型の要素</returns>
        public static List<TResult> ExtractOfTypeToList<T, TResult>(IEnumerable<T> enumerable)
            where TResult : T
        {
            var extracted = ExtractOfType<T, TResult>(enumerable);

            return ToList(extracted);
        }
        /// <summary>
        /// IEnumarableからListに変換します。
        /// </summary>
        /// <typeparam name="T">配列の型</typeparam>
        /// <param name="enumerable">変換元</param>
        /// <returns>変換したList</returns>
        /// <exception cref="ArgumentNullException">変換元がnullの場合</exception>
        public static List<T> ToList<T>(IEnumerable<T> enumerable)
        {
            if (enumerable == null)
            {
                throw new ArgumentNullException("enumerable");
            }

            // The source is enumerated once into a new List, so later changes to the source do not
            // affect the result.
            var result = new List<T>();

            foreach (var item in enumerable)
            {
                result.Add(item);
            }

            return result;
        }
    }
}
