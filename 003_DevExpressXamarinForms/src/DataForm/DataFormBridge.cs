/*
 * Keeps a native form in step with a DataFormView. The bridge listens to the view's property
 * changes, its item and group collections, and the data object's own notifications. It turns each
 * of these into a call on the native form: a structure rebuild, an editor or group update, a value
 * reset, or a validation. Data object notifications arrive through subscriber objects, one per
 * notification interface, and each subscriber attaches only when the object implements that
 * interface. The old data object is detached during PropertyChanging and the new one attached
 * during PropertyChanged, and Dispose removes every handler that was added.
 */
namespace DevExpress.XamarinForms.DataForm {
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;

    class DataFormBridge : IDisposable {
        readonly INativeDataForm nativeForm;
        readonly DataFormView dataForm;
        readonly DataFormDataSource dataSource;

        /// <summary>
        /// Holds the subscriber instances that attached to the current data object. The same
        /// instances must be used to detach, because removing a handler needs the same delegate
        /// target.
        /// </summary>
        readonly IList<DataFormDataObjectSubscriber> propertySubcribers = new List<DataFormDataObjectSubscriber>();

        public DataFormBridge(INativeDataForm nativeForm, DataFormDataSource dataSource, DataFormView dataForm) {
            this.nativeForm = nativeForm;
            this.dataForm = dataForm;
            this.dataSource = dataSource;


            this.dataForm.PropertyChanging += DataFormOnPropertyChanging;
            this.dataForm.PropertyChanged += DataFormOnPropertyChanged;

            // Pushes the view's current CommitMode and ValidationMode into the native form before
            // any change events can arrive.
            ProvideCurrentSettings();

            // Subscribers must be registered before the next call; otherwise SubscribeDataObject
            // loops over an empty list and attaches nothing.
            RegisterObjectSubscribers();
            SubscribeDataObject(this.dataForm.DataObject);

            this.dataForm.ItemsInternal.ItemPropertyChanged += ItemOnPropertyChanged;

            this.dataSource.DataFormItemsChanged += DataFormItemsOnCollectionChanged;

            this.dataForm.Groups.CollectionChanged += DataFormGroupsOnCollectionChanged;
            this.dataForm.GroupsInternal.ItemPropertyChanged += GroupOnPropertyChanged;

        }

        void RegisterObjectSubscribers() {
            // The known field names are read once here, so the filters only see an updated list
            // after the next DataObject change rebuilds the subscribers.
            propertySubcribers.Add(new BindableDataFormDataObjectSubscriber(nativeForm.ResetValue, this.dataSource.KnownFieldNames()));
            propertySubcribers.Add(new NotifyErrorDataFormDataObjectSubscriber((field) => { nativeForm.Validate(field); }, this.dataSource.KnownFieldNames()));
        }

        void DataFormItemsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // Reset rebuilds every group, while added or removed items rebuild only their own
            // group. A replace inside one group therefore rebuilds that group twice, once for the
            // old item and once for the new one.
            if(e.Action == NotifyCollectionChangedAction.Reset) {
                nativeForm.ViewsStructureChanged();
            }
            if(e.OldItems != null) {
                foreach(DataFormItem ditem in e.OldItems) {
                    nativeForm.ViewsStructureChanged(ditem.GetGroupName());
                }
            }
            if(e.NewItems != null) {
                foreach(DataFormItem ditem in e.NewItems) {
                    nativeForm.ViewsStructureChanged(ditem.GetGroupName());
                }
            }
        }

        void DataFormGroupsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // Every kind of change to the groups collection rebuilds the whole structure, whatever
            // the action.
            nativeForm.ViewsStructureChanged();            
        }

        void GroupOnPropertyChanged(object sender, PropertyChangedEventArgs e) {
            var dataFormGroup = sender as DataFormGroup;
            if (dataFormGroup != null) {
                // An Order change must re-sort the groups before the rebuild so that the native
                // form sees the new order. Any other group property only refreshes that one group.
                // Senders that are not a DataFormGroup are ignored.
                if (e.PropertyName == "Order") {
                    dataSource.ReOrderGroups();
                    nativeForm.ViewsStructureChanged();
                }
                else {
                    nativeForm.UpdateGroup(dataFormGroup.GroupName);
                }
            }
        }

        void ItemOnPropertyChanged(object sender, PropertyChangedEventArgs e) {
            var dataFormItem = sender as DataFormItem;
            if (dataFormItem != null) {
                switch (e.PropertyName) {
                    // These layout properties change where the item sits, so its group is
                    // re-sorted and rebuilt. Any other property only refreshes that item's editor,
                    // found by field name.
                    case "ItemOrderInRow":
                    case "RowOrder":
                    case "RowSpan":
                    case "EditorWidth":
                        dataSource.SortGroupOfItem(dataFormItem);
                        nativeForm.ViewsStructureChanged(dataFormItem.GetGroupName());
                        break;
                    default:
                        nativeForm.UpdateEditor(dataFormItem.FieldName);
                        break;
                }
            }
        }

        void ProvideCurrentSettings() {
            // Replays each mode as if it had just changed, which reuses the switch in
            // DataFormOnPropertyChanged instead of repeating its assignments.
            DataFormOnPropertyChanged(dataForm, new PropertyChangedEventArgs(nameof(DataFormView.CommitMode)));
            DataFormOnPropertyChanged(dataForm, new PropertyChangedEventArgs(nameof(DataFormView.ValidationMode)));
        }

        void DataFormOnPropertyChanging(object sender, Xamarin.Forms.PropertyChangingEventArgs e) {
            switch(e.PropertyName) {
                // PropertyChanging fires before the new value is stored, so dataForm.DataObject
                // still returns the old object here. That is the object that must be detached.
                case nameof(DataFormView.DataObject):
                    UnSubscribeDataObject(dataForm.DataObject);
                    break;
            }
        }

        void DataFormOnPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // A property name can appear in both sets, in which case both all groups and all
            // editors are refreshed.
            if (DataFormViewGroupProperties.PropertyNames.Contains(e.PropertyName)) {
                nativeForm.UpdateAllGroups();
            }
            if (DataFormViewItemProperties.PropertyNames.Contains(e.PropertyName)) {
                nativeForm.UpdateAllEditors();
            }
            switch(e.PropertyName) {
                case nameof(DataFormView.DataObject):
                    // Fresh subscribers are created here; the previous ones already detached from
                    // the old object in DataFormOnPropertyChanging.
                    propertySubcribers.Clear();
                    RegisterObjectSubscribers();
                    SubscribeDataObject(dataForm.DataObject);
                    break;
                case nameof(DataFormView.CommitMode):
                    nativeForm.CommitMode = dataForm.CommitMode;
                    break;
                case nameof(DataFormView.ValidationMode):
                    nativeForm.ValidationMode = dataForm.ValidationMode;
                    break;
            }
        }

        void SubscribeDataObject(object dataFormDataObject) {
            // With no data object, nothing is attached. Unsubscribing needs no such check, because
            // a null object fails each subscriber's type test.
            if(dataFormDataObject == null)
                return;
            foreach (var propSubscriber in propertySubcribers)
            {
                propSubscriber.SubscribeIfNeeded(dataFormDataObject);
            }
        }
        void UnSubscribeDataObject(object dataFormDataObject) {
            foreach (var propSubscriber in propertySubcribers) {
                propSubscriber.UnSubscribeIfNeeded(dataFormDataObject);
            }
        }

        /// <summary>
        /// Removes the handlers the constructor attached. The data object is unsubscribed while the
        /// list still holds the instances that subscribed, and the list is cleared only after that,
        /// because clearing first would leave the data object's handlers attached.
        /// </summary>
        public void Dispose() {
            if(dataForm != null) {
                dataForm.PropertyChanging -= DataFormOnPropertyChanging;
                dataForm.PropertyChanged -= DataFormOnPropertyChanged;
                dataForm.ItemsInternal.ItemPropertyChanged -= ItemOnPropertyChanged;
                dataForm.GroupsInternal.ItemPropertyChanged -= GroupOnPropertyChanged;
                // The data source handler is removed only when Items is non-null.
                if(dataForm.Items != null) {
                    dataSource.DataFormItemsChanged -= DataFormItemsOnCollectionChanged;
                }
                if(dataForm.Groups != null) {
                    dataForm.Groups.CollectionChanged -= DataFormGroupsOnCollectionChanged;
                }
                UnSubscribeDataObject(dataForm.DataObject);
            }
            propertySubcribers.Clear();
        }
    }
    /// <summary>
    /// Stores the callback and the known field names shared by every subscriber. The two public
    /// methods accept any object, so callers need not check its type.
    /// </summary>
    internal abstract class DataFormDataObjectSubscriber {

        protected readonly Action<string> FieldChanged;
        protected readonly IReadOnlyCollection<string> KnownFieldNames;

        public abstract void SubscribeIfNeeded(object dataFormDataObject);

        public abstract void UnSubscribeIfNeeded(object dataFormDataObject);

        public DataFormDataObjectSubscriber(Action<string> onChanged, IReadOnlyCollection<string> knownFieldNames) {
            FieldChanged = onChanged;
            KnownFieldNames = knownFieldNames;
        }
    }
    /// <summary>
    /// Narrows the object to T and does nothing when it does not implement T. For example, a plain
    /// object with neither interface is silently skipped by both subscribers.
    /// </summary>
    internal abstract class DataFormDataObjectSubscriber<T> : DataFormDataObjectSubscriber where T : class {
        protected abstract void SubscribeObject(T typedObj);
        protected abstract void UnSubscribeObject(T typedObj);

        public DataFormDataObjectSubscriber(Action<string> onChanged, IReadOnlyCollection<string> knownFieldNames) : base(onChanged, knownFieldNames) {
        }

        public override void SubscribeIfNeeded(object dataFormDataObject) {
            T typedObject = GetTypedobject(dataFormDataObject);
            if (typedObject != null) {
                SubscribeObject(typedObject);
            }
        }
        public override void UnSubscribeIfNeeded(object dataFormDataObject) {
            T typedObject = GetTypedobject(dataFormDataObject);
            if (typedObject != null) {
                UnSubscribeObject(typedObject);
            }
        }

        T GetTypedobject(object dataFormDataObject) {
            // For null input the is-test is false, so the method returns null and the caller skips
            // the work.
            if(dataFormDataObject is T)
                return dataFormDataObject as T;
            return null;
        }
    }
    internal class BindableDataFormDataObjectSubscriber : DataFormDataObjectSubscriber<INotifyPropertyChanged> {
        public BindableDataFormDataObjectSubscriber(Action<string> onChanged, IReadOnlyCollection<string> knownFieldNames) : base(onChanged, knownFieldNames) {
        }

        protected override void SubscribeObject(INotifyPropertyChanged typedObj) {
            typedObj.PropertyChanged += TypedObjOnPropertyChanged;
        }

        protected override void UnSubscribeObject(INotifyPropertyChanged typedObj) {
            typedObj.PropertyChanged -= TypedObjOnPropertyChanged;
        }

        void TypedObjOnPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Notifications for names outside the known list are dropped. An empty or null name,
            // as sent for an all-properties change, passes only if the list itself contains that
            // name.
            if(this.KnownFieldNames.IndexOf(e.PropertyName) >= 0)
                FieldChanged(e.PropertyName);
        }
    }
    internal class NotifyErrorDataFormDataObjectSubscriber : DataFormDataObjectSubscriber<INotifyDataErrorInfo> {
        public NotifyErrorDataFormDataObjectSubscriber(Action<string> onChanged, IReadOnlyCollection<string> knownFieldNames) : base(onChanged, knownFieldNames) {
        }
        protected override void SubscribeObject(INotifyDataErrorInfo typedObj) {
            typedObj.ErrorsChanged += TypedObjOnErrorsChanged;
        }

        protected override void UnSubscribeObject(INotifyDataErrorInfo typedObj) {
            typedObj.ErrorsChanged -= TypedObjOnErrorsChanged;
        }

        /// <summary>
        /// Uses the same known-name filter as the property subscriber, so the native form validates
        /// only fields it knows about.
        /// </summary>
        void TypedObjOnErrorsChanged(object sender, DataErrorsChangedEventArgs e) {
            if(this.KnownFieldNames.IndexOf(e.PropertyName) >= 0)
                FieldChanged(e.PropertyName);
        }
    }
}
