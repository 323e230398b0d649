/*
 * Defines the size of a data-form item: a non-negative number plus a unit, absolute or star, along
 * with a sentinel that means "use the default". It converts implicitly from double and is parsed
 * from XAML through DataFormItemLengthConverter. The sentinel is the -1 held in
 * DataFormItemLengthInternal. The public constructors cannot produce it because they reject
 * negatives.
 */
using System;
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.DataForm {
    [TypeConverter(typeof(DataFormItemLengthConverter))]
    public struct DataFormItemLength {
        public static DataFormItemLength Default { get; } = new DataFormItemLength(true);
        public static DataFormItemLength Star {
            get { return new DataFormItemLength(1, DataFormItemLengthUnitType.Star); }
        }
        public double Value { get; }
        public DataFormItemLengthUnitType UnitType { get; }
        public bool IsDefault { get { return Value == DataFormItemLengthInternal.DefaultValue; } }
        public bool IsAbsolute { get { return UnitType == DataFormItemLengthUnitType.Absolute; } }
        public bool IsStar { get { return UnitType == DataFormItemLengthUnitType.Star; } }
        /// <summary>
        /// The flag is ignored; this only builds the sentinel, an absolute length with Value -1.
        /// </summary>
        private DataFormItemLength(bool isDefault = true) : this() {
            UnitType = DataFormItemLengthUnitType.Absolute;
            Value = DataFormItemLengthInternal.DefaultValue;
        }
        public DataFormItemLength(double value) : this(value, DataFormItemLengthUnitType.Absolute) { }
        public DataFormItemLength(double value, DataFormItemLengthUnitType type) : this() {
            // NaN fails every comparison, so it needs its own check; infinity passes.
            if(value < 0 || double.IsNaN(value))
                throw new ArgumentException("value is less than 0 or is not a number", "value");
            // Only negative enum values are rejected here.
            if((int)type < 0)
                throw new ArgumentException("type is not a valid DataFormItemLengthUnitType", "type");
            Value = value;
            UnitType = type;
        }
        public override bool Equals(object obj) {
            return obj != null && obj is DataFormItemLength && Equals((DataFormItemLength)obj);
        }
        bool Equals(DataFormItemLength other) {
            // With double.Epsilon as tolerance this is effectively exact equality, so 1 and
            // 1.0000001 count as different.
            return UnitType == other.UnitType && Math.Abs(Value - other.Value) < double.Epsilon;
        }
        public override int GetHashCode() {
            return UnitType.GetHashCode() * 397 ^ Value.GetHashCode();
        }
        public static implicit operator DataFormItemLength(double absoluteValue) {
            return new DataFormItemLength(absoluteValue);
        }
        public override string ToString() {
            // For example, a two-star length prints as "2.Star", with the number formatted in the
            // current culture.
            return string.Format("{0}.{1}", Value, UnitType);
        }
    }
    static class DataFormItemLengthInternal {
        public const double DefaultValue = -1;
        public const double DefaultMeasuredLegth = -1;
    }
}
