/*
 * Keeps at most one group for each GroupName and forwards every held group's PropertyChanged
 * through ItemPropertyChanged. Inserting a group that has the same name as an existing one adds
 * the new group and then drops the old one inside one BeginUpdate/EndUpdate span. Outside such a
 * span, OnCollectionChanged subscribes to added items and unsubscribes from removed items.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using DevExpress.Core;
using System.Linq;

namespace DevExpress.XamarinForms.DataForm {
	class DataFormGroupsCollection : ObservableCollectionCore<DataFormGroup> {
		internal delegate void ItemPropertyChangedEventHandler(object sender, PropertyChangedEventArgs args);
		internal event ItemPropertyChangedEventHandler ItemPropertyChanged;

		protected override void InsertItem(int index, DataFormGroup item) {
			// A null group is ignored without notice.
			if(item == null) return;
			// Looked up before the insert, so only a group that is already held can match. Two
			// groups with null names also match each other.
			var sameOldItem = this.FirstOrDefault(g => g.GroupName == item.GroupName);
			BeginUpdate();
			base.InsertItem(index, item);
			// Subscriptions are handled here by hand because OnCollectionChanged returns early
			// while IsLockUpdate is set.
			item.PropertyChanged += OnItemPropertyChanged;
			if(sameOldItem != null) {
				sameOldItem.PropertyChanged -= OnItemPropertyChanged;
				this.Remove(sameOldItem);
			}
			EndUpdate();
		}
		void OnItemPropertyChanged(object sender, PropertyChangedEventArgs args) {
			ItemPropertyChanged?.Invoke(sender, args);
		}
		protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e) {
			base.OnCollectionChanged(e);

			// The base notification is raised first, even when the subscription step is skipped.
			if(IsLockUpdate) return;

			if(e.NewItems != null)
				foreach(DataFormGroup item in e.NewItems)
					item.PropertyChanged += OnItemPropertyChanged;
			if(e.OldItems != null)
				foreach(DataFormGroup item in e.OldItems)
					item.PropertyChanged -= OnItemPropertyChanged;
		}
	}
}
