/*
 * Adds an in-place quicksort to List<T> that takes a Comparison delegate and uses the last element
 * of each range as the pivot.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// 快速排序
/// </summary>
namespace Utility
{
/// <summary>
/// 以快排算法进行排序的列表
/// 去掉了不必要maxItems限制
/// </summary>
	public class QuickSortList<T> : List<T>
	{
		public QuickSortList()
		{
		}

		/// <summary>
		/// The pivot rides at p. A larger element at i is moved behind the pivot by two swaps, and
		/// p steps left. The loop ends with i == p at the pivot's final index. For [3,1,2]: 3 &gt;
		/// 2 gives [1,2,3] with p = 1; then 1 &lt;= 2 moves i to 1, and 1 is returned.
		/// </summary>
		private int Partition(int L, int U, Comparison<T> _compare)
		{
			int i, p;
			p = U;
			i = L;
			while (p != i)
			{
				if (_compare(this[i],
				             this[p]) <= 0)
				{
					i = i + 1;
				}
				else
				{
					Swap(i, p);
					Swap(i, p - 1);
					p = p - 1;
				}
			}
			return i;
		}

		private void Swap(int p, int s)
		{
			T t = this[p];
			this[p] = this[s];
			this[s] = t;
		}

		private void MySort(int L, int U, Comparison<T> _compare)
		{
			// Ranges of zero or one element stop here, including the empty list, where QSort
			// passes (0, -1).
			if (L >= U)
			{
				return;
			}
			
			int i = Partition(L, U, _compare);
			MySort(L, i - 1, _compare);
			MySort(i + 1, U, _compare);
		}

		public void QSort(Comparison<T> _compare)
		{
			MySort(0, Count - 1, _compare);
		}
	}
}
