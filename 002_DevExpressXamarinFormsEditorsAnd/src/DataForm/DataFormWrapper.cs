/*
 * Implements the forms-level data form contract over a native Android data form view. Property
 * names and group names become (group index, item index) positions read from the data source. Most
 * operations resolve a property name into every position whose item has that field name, then call
 * the native view once per position. Commit and validation modes are mapped between the two enums
 * in both directions. The native view is held weakly and is re-read on every access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using DevExpress.XamarinForms.DataForm;
using DataFormView = DevExpress.Xamarin.Android.Editors.DataFormView;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {

    class DataFormWrapper : INativeDataForm {
        /// <summary>
        /// Weak, so this wrapper does not keep the native view alive; it is read only through the
        /// DataFormView property.
        /// </summary>
        readonly WeakReference<DataFormView> dataFormViewWeak;
        readonly DataFormDataSource dataSource;

        /// <summary>
        /// Returns null once the weak target has been collected; members that call through it with
        /// ?. then do nothing.
        /// </summary>
        DataFormView DataFormView {
            get {
                DataFormView dataFormView;
                dataFormViewWeak.TryGetTarget(out dataFormView);
                return dataFormView;
            }
        }

        public DataFormWrapper(WeakReference<DataFormView> dataFormView, DataFormDataSource dataSource) {
            this.dataFormViewWeak = dataFormView;
            this.dataSource = dataSource;
        }

        CommitMode INativeDataForm.CommitMode {
            get {
                return  convert(DataFormView.CommitMode);
            }
            set {
                DataFormView.CommitMode = convert(value);
            }
        }

        /// <summary>
        /// Validation mode uses the same CommitMode enum and the same mapping as CommitMode.
        /// </summary>
        CommitMode INativeDataForm.ValidationMode {
            get {
                return  convert(DataFormView.ValidationMode);
            }
            set {
                DataFormView.ValidationMode = convert(value);
            }
        }

        /// <summary>
        /// Scans every group's items for a FieldName equal to propertyName and collects each match
        /// as (group index, item index). A field present in several places yields several paths,
        /// and an unknown name yields an empty list. For example, a match at the third item of the
        /// group whose index is 1 gives (1, 2).
        /// </summary>
        List<System.Tuple<int, int>> GetPathForProperty(string propertyName) {
            var pathList = new List<System.Tuple<int, int>>();

            foreach(var group in dataSource.GetGroups()) {
                var itemsSourceInGroup = dataSource.GetGroupItems(@group.GroupName);
                // Groups without an item list contribute no paths.
                if(itemsSourceInGroup == null)
                    continue;

                // The group index comes from the data source by name, not from the enumeration
                // position.
                var groupIndex = dataSource.GetGroupIndex(@group.GroupName);
                for(var i = 0; i < itemsSourceInGroup.Count; i++) {
                    if(itemsSourceInGroup[i].FieldName == propertyName) {
                        pathList.Add(System.Tuple.Create(groupIndex, i));
                    }
                }
            }
            return pathList;
        }

        void INativeDataForm.ResetValue(string propertyName) {
            var pathList = GetPathForProperty(propertyName);
            foreach(var path in pathList)
                DataFormView.ResetEditorValue(path.Item1, path.Item2);
        }

        bool INativeDataForm.Validate(string propertyName) {
            var allValuesValid = true;
            var pathList = GetPathForProperty(propertyName);
            foreach(var path in pathList)
                allValuesValid = DataFormView.Validate(path.Item1, path.Item2) && allValuesValid;

            return allValuesValid;
        }

        bool INativeDataForm.Validate() {
            return DataFormView.Validate();
        }
        void INativeDataForm.Commit(string propertyName) {
            var pathList = GetPathForProperty(propertyName);
            foreach(var path in pathList)
                DataFormView.Commit(path.Item1, path.Item2);
        }
        void INativeDataForm.Commit() {
            DataFormView.Commit();
        }

        void INativeDataForm.UpdateGroup(string groupName) {
            int groupIndex = dataSource.GetGroupIndex(groupName);
            
            DataFormView.InvalidateGroup(groupIndex);
        }

        void INativeDataForm.UpdateAllGroups() {
            // When GetGroups returns null, the lifted comparison is false and no group is
            // invalidated. Indices here are positional, from 0 to Count-1, and GetGroups is
            // re-read on each pass.
            for(var i = 0; i < dataSource.GetGroups()?.Count; i++) {
                DataFormView?.InvalidateGroup(i);
            }
        }

        void INativeDataForm.UpdateAllEditors() {
            foreach(var group in dataSource.GetGroups()) {
                var groupIndex = dataSource.GetGroupIndex(@group.GroupName);
                // Invalidates every editor slot of the group, from 0 up to the size the data
                // source reports for its name.
                for(var j = 0; j < dataSource.GetGroupSize(group.GroupName); j++) {
                    DataFormView.InvalidateEditor(groupIndex, j);
                }
            }
        }

        void INativeDataForm.ViewsStructureChanged() {
            DataFormView?.GroupsStructureChanged();
        }

        void INativeDataForm.ViewsStructureChanged(string groupName) {
            int groupIndex = dataSource.GetGroupIndex(groupName);
            DataFormView.GroupStructureChanged(groupIndex);
        }

        void INativeDataForm.UpdateEditor(string propertyName) {
            var pathList = GetPathForProperty(propertyName);
            foreach(var path in pathList)
                DataFormView.InvalidateEditor(path.Item1, path.Item2);
        }

        object INativeDataForm.GetValue(string propertyName) {
            // Only the first matching path is read. Tuple is a reference type, so no match gives
            // null and the method returns null.
            var item = GetPathForProperty(propertyName)?.FirstOrDefault();
            if(item != null) {
                var nativeValue = DataFormView?.GetEditorValue(item.Item1, item.Item2);
                var dataFormSource = dataSource?.GetItem(item.Item1, item.Item2);
                try {
                    // Any exception from the conversion is swallowed, and execution falls through
                    // to return null.
                    return DataFormValueProcessor.ConvertFromNative(nativeValue, dataFormSource);
                } catch {
                   ;
                }
            }
            return null;
        }
        /// <summary>
        /// Maps native Manual, LostFocus and Input to Manually, LostFocus and PropertyChanged; any
        /// other native value throws NotImplementedException.
        /// </summary>
        CommitMode convert(Com.Devexpress.Editors.DataForm.Protocols.CommitMode commitMode) {
            if(commitMode == Com.Devexpress.Editors.DataForm.Protocols.CommitMode.Manual)
                return CommitMode.Manually;
            if(commitMode == Com.Devexpress.Editors.DataForm.Protocols.CommitMode.LostFocus)
                return CommitMode.LostFocus;
            if(commitMode == Com.Devexpress.Editors.DataForm.Protocols.CommitMode.Input)
                return CommitMode.PropertyChanged;
            throw new NotImplementedException();
        }

        /// <summary>
        /// Inverse of the mapping above; any CommitMode outside these three throws
        /// NotImplementedException.
        /// </summary>
        Com.Devexpress.Editors.DataForm.Protocols.CommitMode convert(CommitMode commitMode) {
            if(commitMode == CommitMode.Manually)
                return Com.Devexpress.Editors.DataForm.Protocols.CommitMode.Manual;
            if(commitMode == CommitMode.LostFocus)
                return Com.Devexpress.Editors.DataForm.Protocols.CommitMode.LostFocus;
            if(commitMode == CommitMode.PropertyChanged)
                return Com.Devexpress.Editors.DataForm.Protocols.CommitMode.Input;
            throw new NotImplementedException();
        }
    }
}
