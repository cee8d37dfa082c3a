// Stand-in for the outside helper library FenlaVio.Library: the attributes that describe how a
// property is shown (display name, data grid column, value list) and the property descriptors that
// wrap, rename or redirect other descriptors for a PropertyGrid or a DataGrid.
// Only the members that the project calls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;

namespace FenlaVio.Library
{
    /// <summary>Display name of a property; a PropertyGrid shows it, being System.ComponentModel's.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class | AttributeTargets.Method)]
    public class DisplayNameAttribute : System.ComponentModel.DisplayNameAttribute
    {
        public DisplayNameAttribute(string displayName)
            : base(displayName)
        {
        }

        /// <summary>The display name the descriptor carries, or else its name.</summary>
        public static string GetName(PropertyDescriptor pd)
        {
            System.ComponentModel.DisplayNameAttribute attr =
                (System.ComponentModel.DisplayNameAttribute)pd.Attributes[typeof(System.ComponentModel.DisplayNameAttribute)];
            if (attr != null && !StringHlp.IsEmpty(attr.DisplayName))
                return attr.DisplayName;
            return StringHlp.IsEmpty(pd.DisplayName) ? pd.Name : pd.DisplayName;
        }

        public static string GetName(MemberInfo member)
        {
            System.ComponentModel.DisplayNameAttribute attr = (System.ComponentModel.DisplayNameAttribute)
                Attribute.GetCustomAttribute(member, typeof(System.ComponentModel.DisplayNameAttribute), true);
            return attr != null && !StringHlp.IsEmpty(attr.DisplayName) ? attr.DisplayName : member.Name;
        }
    }

    /// <summary>Width in pixels of the property's data grid column.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnWidthAttribute : Attribute
    {
        public ColumnWidthAttribute(int width)
        {
            Width = width;
        }

        public readonly int Width;
    }

    /// <summary>Format string of the property's data grid column.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DisplayFormatAttribute : Attribute
    {
        public DisplayFormatAttribute(string format)
        {
            Format = format;
        }

        public readonly string Format;
    }

    /// <summary>Marks a property shown as a data grid column.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ShowInDataGridAttribute : Attribute
    {
    }

    /// <summary>Names the property of the same object that lists the values this property may take.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ValuesCollectionAttribute : Attribute
    {
        public ValuesCollectionAttribute(string propertyName)
        {
            PropertyName = propertyName;
        }

        public readonly string PropertyName;
    }

    public static class PropertyDescriptorHlp
    {
        public static PropertyDescriptorCollection NewEmptyPropDescrCollection
        {
            get { return new PropertyDescriptorCollection(new PropertyDescriptor[0]); }
        }

        /// <summary>The object's properties and, after them, its public instance fields.</summary>
        public static PropertyDescriptorCollection GetPropertiesAndFields(object obj)
        {
            PropertyDescriptorCollection result = new PropertyDescriptorCollection(new PropertyDescriptor[0]);
            foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(obj))
                result.Add(pd);
            foreach (FieldInfo field in obj.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                result.Add(new FieldPropertyDescriptor(field));
            return result;
        }

        private class FieldPropertyDescriptor : PropertyDescriptor
        {
            private readonly FieldInfo field;

            public FieldPropertyDescriptor(FieldInfo field)
                : base(field.Name, (Attribute[])field.GetCustomAttributes(typeof(Attribute), true))
            {
                this.field = field;
            }

            public override Type ComponentType { get { return field.DeclaringType; } }
            public override Type PropertyType { get { return field.FieldType; } }
            public override bool IsReadOnly { get { return field.IsInitOnly; } }
            public override bool CanResetValue(object component) { return false; }
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) { return false; }
            public override object GetValue(object component) { return field.GetValue(component); }

            public override void SetValue(object component, object value)
            {
                field.SetValue(component, value);
                OnValueChanged(component, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// An object that shows the given property descriptors, each wrapped so that the component is
    /// first mapped by Unwrap and the read-only state passes through GetIsReadOnly.
    /// </summary>
    public class WrappedPropertyDescriptors : ICustomTypeDescriptor
    {
        private readonly ICollection sourceProperties;

        public WrappedPropertyDescriptors(ICollection sourceProperties)
        {
            this.sourceProperties = sourceProperties;
        }

        public virtual object Unwrap(object component, PropertyDescriptor sourceProperty)
        {
            return component;
        }

        public virtual bool GetIsReadOnly(bool sourceValue, PropertyDescriptor sourceProperty)
        {
            return sourceValue;
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            PropertyDescriptorCollection result = new PropertyDescriptorCollection(new PropertyDescriptor[0]);
            foreach (PropertyDescriptor pd in sourceProperties)
            {
                bool matches = true;
                if (attributes != null)
                    foreach (Attribute a in attributes)
                        if (!pd.Attributes.Contains(a))
                            matches = false;
                if (matches)
                    result.Add(new WrappedPropertyDescriptor(this, pd));
            }
            return result;
        }

        public PropertyDescriptorCollection GetProperties() { return GetProperties(null); }
        public object GetPropertyOwner(PropertyDescriptor pd) { return this; }
        public AttributeCollection GetAttributes() { return TypeDescriptor.GetAttributes(this, true); }
        public string GetClassName() { return TypeDescriptor.GetClassName(this, true); }
        public string GetComponentName() { return TypeDescriptor.GetComponentName(this, true); }
        public TypeConverter GetConverter() { return TypeDescriptor.GetConverter(this, true); }
        public EventDescriptor GetDefaultEvent() { return null; }
        public PropertyDescriptor GetDefaultProperty() { return null; }
        public object GetEditor(Type editorBaseType) { return TypeDescriptor.GetEditor(this, editorBaseType, true); }
        public EventDescriptorCollection GetEvents(Attribute[] attributes) { return EventDescriptorCollection.Empty; }
        public EventDescriptorCollection GetEvents() { return EventDescriptorCollection.Empty; }
    }

    /// <summary>A descriptor that reaches the source property through the owner's Unwrap.</summary>
    public class WrappedPropertyDescriptor : PropertyDescriptor
    {
        private readonly WrappedPropertyDescriptors owner;
        private readonly PropertyDescriptor source;

        public WrappedPropertyDescriptor(WrappedPropertyDescriptors owner, PropertyDescriptor source)
            : base(source)
        {
            this.owner = owner;
            this.source = source;
        }

        private object Unwrap(object component)
        {
            return owner.Unwrap(component, source);
        }

        public override Type ComponentType { get { return source.ComponentType; } }
        public override Type PropertyType { get { return source.PropertyType; } }
        public override bool IsReadOnly { get { return owner.GetIsReadOnly(source.IsReadOnly, source); } }
        public override string DisplayName { get { return source.DisplayName; } }
        public override string Description { get { return source.Description; } }
        public override string Category { get { return source.Category; } }
        public override object GetEditor(Type editorBaseType) { return source.GetEditor(editorBaseType); }

        /// <summary>A property marked [ValuesCollection] offers the values of the named property of its object.</summary>
        public override TypeConverter Converter
        {
            get
            {
                ValuesCollectionAttribute values = (ValuesCollectionAttribute)source.Attributes[typeof(ValuesCollectionAttribute)];
                if (values == null)
                    return source.Converter;
                return new ValuesCollectionConverter(this, values.PropertyName);
            }
        }

        private class ValuesCollectionConverter : TypeConverter
        {
            private readonly WrappedPropertyDescriptor property;
            private readonly string valuesPropertyName;

            public ValuesCollectionConverter(WrappedPropertyDescriptor property, string valuesPropertyName)
            {
                this.property = property;
                this.valuesPropertyName = valuesPropertyName;
            }

            private ICollection GetValues(ITypeDescriptorContext context)
            {
                object obj = property.Unwrap(context == null ? null : context.Instance);
                PropertyInfo pi = obj == null ? null : obj.GetType().GetProperty(valuesPropertyName);
                ICollection values = pi == null ? null : pi.GetValue(obj, null) as ICollection;
                return values ?? new object[0];
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) { return true; }

            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                return new StandardValuesCollection(GetValues(context));
            }

            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
                return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
            }

            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                if (value is string)
                {
                    foreach (object v in GetValues(context))
                        if (v != null && v.ToString() == (string)value)
                            return v;
                }
                return base.ConvertFrom(context, culture, value);
            }
        }

        public override bool CanResetValue(object component) { return source.CanResetValue(Unwrap(component)); }
        public override void ResetValue(object component) { source.ResetValue(Unwrap(component)); }
        public override bool ShouldSerializeValue(object component) { return source.ShouldSerializeValue(Unwrap(component)); }
        public override object GetValue(object component) { return source.GetValue(Unwrap(component)); }
        public override void SetValue(object component, object value) { source.SetValue(Unwrap(component), value); }
    }

    /// <summary>A descriptor that passes everything to the source one and shows its display name.</summary>
    public class DisplayNamePropertyDescriptor : PropertyDescriptor
    {
        private readonly PropertyDescriptor source;

        public DisplayNamePropertyDescriptor(PropertyDescriptor source)
            : base(source)
        {
            this.source = source;
        }

        public override string DisplayName { get { return DisplayNameAttribute.GetName(source); } }
        public override string Description { get { return source.Description; } }
        public override string Category { get { return source.Category; } }
        public override Type ComponentType { get { return source.ComponentType; } }
        public override Type PropertyType { get { return source.PropertyType; } }
        public override bool IsReadOnly { get { return source.IsReadOnly; } }
        public override TypeConverter Converter { get { return source.Converter; } }
        public override object GetEditor(Type editorBaseType) { return source.GetEditor(editorBaseType); }
        public override bool CanResetValue(object component) { return source.CanResetValue(component); }
        public override void ResetValue(object component) { source.ResetValue(component); }
        public override bool ShouldSerializeValue(object component) { return source.ShouldSerializeValue(component); }
        public override object GetValue(object component) { return source.GetValue(component); }
        public override void SetValue(object component, object value) { source.SetValue(component, value); }
    }
}
