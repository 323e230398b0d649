/*
 * Formats an item as text, either directly or through the member named by DisplayMember, which is
 * read with a cached PropertyAccessor.
 */
using DevExpress.XamarinForms.Core.Internal;

namespace DevExpress.XamarinForms.Core.Utils {
    public class ItemFormatter {
        string displayMember;
        PropertyAccessor accessor;

        public string DisplayMember {
            get { return displayMember; }
            set {
                displayMember = value;
                // Clearing the accessor makes the next Format build one for the new member name.
                accessor = null;
            }
        }

        public string Format(object item) {
            if(item == null)
                return string.Empty;
            object value = item;
            if(!string.IsNullOrEmpty(displayMember)) {
                PropertyAccessor current = accessor;
                // The cache holds one accessor. Items of alternating runtime types therefore
                // rebuild it on every call.
                if(current == null || current.ObjectType != item.GetType())
                    accessor = current = PropertyAccessor.Create(item.GetType(), displayMember);
                value = current.GetValue(item);
            }
            // A member value of null also yields empty text.
            return value?.ToString() ?? string.Empty;
        }
    }
}
