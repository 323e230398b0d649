/*
 * Hands out increasing ids as strings, starting at "1". The lock makes the increment and the read
 * one atomic step across threads.
 */
namespace DevExpress.XamarinForms.DataForm {
    internal static class DataFormItemIdGenerator {
        static readonly object lockObject = new object();
        private static int lastId = 0;

        public static string GetNext() {
            lock (lockObject) {
                lastId++;
                return lastId.ToString();
            }
        }
    }
}
