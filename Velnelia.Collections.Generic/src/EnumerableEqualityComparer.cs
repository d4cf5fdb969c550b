using System.Collections.Generic;
using System.Linq;

namespace Velnelia.Collections.Generic
{
    /// <summary>
    /// シーケンスの等価を比較する処理を提供します。
    /// </summary>
    /// <typeparam name="T">比較対象のシーケンスの要素の型</typeparam>
    public class EnumerableEqualityComparer<T> : EqualityComparer<IEnumerable<T>>
    {
        /// <summary>
        /// 指定したオブジェクトが等価であるかどうかを判断します。
        /// </summary>
        /// <param name="x">比較対象のシーケンス</param>
        /// <param name="y">比較対象のシーケンス</param>
        /// <returns>指定したオブジェクトが等価であるとき:true</returns>
        public override bool Equals(IEnumerable<T> x, IEnumerable<T> y)
        {
            //参照の比較
            if (ReferenceEquals(x, y))
            {
                // The same instance, or two nulls, counts as equal without enumerating either
                // sequence.
                return true;
            }
            // x が null の場合。
            if (x == null)
            {
                if (y == null)
                {
                    return true;
                }
                return false;
            }
            
            // x は null ではないため、比較対象側だけ チェック。
            if (y == null)
            {
                return false;
            }
            
            // シーケンスの比較。
            return x.SequenceEqual(y);
        }
        /// <summary>
        /// 指定したオブジェクトのハッシュ値を返します。
        /// </summary>
        /// <param name="obj">ハッシュ値を返却する対象</param>
        /// <returns>ハッシュ値</returns>
        public override int GetHashCode(IEnumerable<T> obj)
        {
            if (obj == null)
            {
                // Returns 0 for null, matching Equals, which treats two nulls as equal.
                return 0;
            }
            
            // This hash ignores element order while Equals does not. The two stay consistent
            // because sequences that are equal always hold the same elements.
            return EnumerableHelper.SequenceGetHashCode(obj);
        }
    }
}
