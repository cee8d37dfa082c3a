// Stand-in for the outside library NullableTypes: NullableBoolean, a three-state boolean
// (True, False, Null).
using System;

namespace NullableTypes
{
    [Serializable]
    public struct NullableBoolean
    {
        public static readonly NullableBoolean True = new NullableBoolean(true);
        public static readonly NullableBoolean False = new NullableBoolean(false);
        public static readonly NullableBoolean Null = new NullableBoolean();

        public NullableBoolean(bool value)
        {
            _value = value;
            _notNull = true;
        }

        public bool IsNull
        {
            get { return !_notNull; }
        }

        /// <summary>The value; throws for Null.</summary>
        public bool Value
        {
            get
            {
                if (IsNull)
                    throw new InvalidOperationException("NullableBoolean is Null");
                return _value;
            }
        }

        public override bool Equals(object obj)
        {
            if (!(obj is NullableBoolean))
                return false;
            NullableBoolean other = (NullableBoolean)obj;
            return IsNull ? other.IsNull : !other.IsNull && other._value == _value;
        }

        public override int GetHashCode()
        {
            return IsNull ? -1 : _value.GetHashCode();
        }

        public override string ToString()
        {
            return IsNull ? "Null" : _value.ToString();
        }

        private readonly bool _value;
        private readonly bool _notNull;
    }
}
