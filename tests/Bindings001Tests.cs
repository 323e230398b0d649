/*
 * Checks that the Android editor bindings carry values and listener calls into managed code: a
 * date editor keeps the date and range it is given and turns a listener call into DateChanged, and
 * an autocomplete editor turns a listener call into QuerySubmitted.
 */
using Android.Content;
using Android.Runtime;
using Com.Devexpress.Editors.DataForm.Protocols;
using DevExpress.Xamarin.Android.Editors;
using Xunit;

namespace Tests {
    public class Bindings001Tests {
        [Fact]
        public void DateEditKeepsWhatIsSetAndRaisesDateChangedThroughItsListener() {
            var edit = new DateEdit(new Context());
            var date = new Java.Util.Date(1700000000000);
            edit.Date = date;
            edit.MinDate = 1600000000000;
            edit.MaxDate = 1800000000000;
            Assert.Same(date, edit.Date);
            Assert.Equal(1600000000000, edit.MinDate);
            Assert.Equal(1800000000000, edit.MaxDate);

            object sender = null;
            DateEdit.DateChangedEventArgs args = null;
            edit.DateChanged += (s, e) => { sender = s; args = e; };
            // Calls the listener the editor exposes, so the event must come through it; the fourth
            // argument, 14, is what the event reports as DayOfMonth.
            edit.DateChangedListener.OnDateChanged(edit, date, 2023, 10, 14, 22, 13, 20);
            Assert.Same(edit, sender);
            Assert.Same(date, args.Date);
            Assert.Equal(14, args.DayOfMonth);

            // Each read of a CommitMode member gives one shared instance, so the same member
            // compares equal by reference and two different members do not.
            Assert.Same(CommitMode.Manual, CommitMode.Manual);
            Assert.NotSame(CommitMode.Manual, CommitMode.Input);
        }

        [Fact]
        public void AutoCompleteEditRaisesQuerySubmittedWhenItsListenerIsCalled() {
            var edit = new AutoCompleteEdit(new Context());
            var chosen = new Java.Lang.Object();
            string query = null;
            object suggestion = null;
            edit.QuerySubmitted += (s, e) => { query = e.QueryText.ToString(); suggestion = e.ChosenSuggestion; };
            // The listener is taken as the peer object stored in the editor's
            // querySubmittedListener field, not through a managed member.
            var listener = JavaHeap.PeerOf<AutoCompleteEdit.IQuerySubmittedListener>(edit, "querySubmittedListener");
            listener.OnQuerySubmitted(edit, "apple", chosen);
            Assert.Equal("apple", query);
            Assert.Same(chosen, suggestion);
        }
    }
}
