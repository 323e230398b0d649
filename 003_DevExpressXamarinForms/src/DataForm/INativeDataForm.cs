/*
 * Operations on the platform side of a data form, addressed by property or group name. CommitMode
 * and ValidationMode share one enum type, so validation timing has the same choices as commit
 * timing.
 */
namespace DevExpress.XamarinForms.DataForm {
    interface INativeDataForm {
        CommitMode CommitMode { get; set; }
        CommitMode ValidationMode { get; set; }
        void ResetValue(string propertyName);
        bool Validate(string propertyName);
        bool Validate();
        void Commit(string propertyName);
        void Commit();
        void ViewsStructureChanged();
        void ViewsStructureChanged(string groupName);
        void UpdateAllGroups();
        void UpdateAllEditors();
        void UpdateGroup(string groupName);
        void UpdateEditor(string propertyName);
        object GetValue(string propertyName);
    }
}
