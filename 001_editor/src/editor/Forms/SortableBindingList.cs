/*
 * Adds property sorting to BindingList so that bound controls such as grids can sort rows.
 * ApplySortCore stores the property and direction and sorts the items in place through
 * CompareItems and CompareValues. It then raises a Reset so that views reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace editor.Forms {

	public class SortableBindingList<T> : BindingList<T> where T : class {

		private bool isSorted;

		private ListSortDirection sortDirection;

		private PropertyDescriptor sortProperty;

		protected override bool SupportsSortingCore {
			get {
				return true;
			}
		}

		protected override bool IsSortedCore {
			get {
				return this.isSorted;
			}
		}

		protected override ListSortDirection SortDirectionCore {
			get {
				return this.sortDirection;
			}
		}

		protected override PropertyDescriptor SortPropertyCore {
			get {
				return this.sortProperty;
			}
		}

		/// <summary>
		/// Forgets the sort key and direction but leaves the items in their current order.
		/// </summary>
		protected override void RemoveSortCore() {
			this.sortDirection = ListSortDirection.Ascending;
			this.sortProperty = null;
		}

		protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction) {
			this.sortProperty = prop;
			this.sortDirection = direction;
			// Sorting runs only when the backing store is a List<T>, as with the default
			// constructor; otherwise nothing changes.
			List<T> list = base.Items as List<T>;
			if (list != null) {
				// List.Sort is not stable, so rows with equal keys may change places.
				list.Sort(new Comparison<T>(this.CompareItems));
				this.isSorted = true;
				base.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
			}
		}

		private int CompareItems(T lhs, T rhs) {
			int num = this.CompareValues(lhs, rhs);
			if (this.sortDirection == ListSortDirection.Descending) {
				num = -num;
			}
			return num;
		}

		/// <summary>
		/// Nulls sort first, IComparable values use CompareTo, equal values give 0, and the rest
		/// fall back to their ToString text. For example, null versus 5 gives -1, which Descending
		/// turns into 1.
		/// </summary>
		private int CompareValues(T lhs, T rhs) {
			object obj = (lhs == null) ? null : this.sortProperty.GetValue(lhs);
			object obj2 = (rhs == null) ? null : this.sortProperty.GetValue(rhs);
			int result;
			if (obj == null) {
				if (obj2 == null) {
					result = 0;
				} else {
					result = -1;
				}
			} else if (obj2 == null) {
				result = 1;
			} else if (obj is IComparable) {
				result = ((IComparable)obj).CompareTo(obj2);
			} else if (obj.Equals(obj2)) {
				result = 0;
			} else {
				result = obj.ToString().CompareTo(obj2.ToString());
			}
			return result;
		}
	}
}
