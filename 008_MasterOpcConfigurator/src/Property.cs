/*
 * Runtime value of one described property. It holds the raw value, converts it to and from
 * invariant strings for loading and saving, verifies each assignment through the description's
 * typed type, and updates a change tick after each set. Reference properties differ: they store
 * the target element's id string and resolve it to a scheme element in the tree on every read,
 * which needs Owner to be set.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using AlvaVio.MasterOpc.Common;
using FenlaVio.Library;

namespace MasterOpc.Configurator
{
    public class Property : IProperty, IRuntimeProperty
	{
		// Нужно, чтобы конструктор по-умолчанию заполнялся значениями по-умолчанию
		public Property(PropertyDescription desc) : this(desc, null)
		{}

        ISchemeElement _owner;
        public ISchemeElement Owner
        {
            get { return _owner; }
            set { _owner = value; }
        }

        /// <summary>
        /// Loads the description's default text. A conversion or verification failure is only
        /// traced and leaves the previous value, so a bad default does not make construction fail.
        /// </summary>
        protected virtual void ResetValue()
        {
            try
            {
                SetValueFromString(PropertyDescription.DefaultValue);
            }
            catch (Exception ex)
            {
                FenlaVio.Library.TraceHlp.WriteException(ex);
            }
        }

		public Property(PropertyDescription desc, PersistProperty pers)
		{
			PropertyDescription = desc;
            // A saved value takes precedence over the default; without one the default is applied.
            if (pers != null)
                SetValueFromString(pers.Value);
            else
                ResetValue();
		}

        public void SetValueFromString(string value)
        {
            // Reference ids bypass conversion and the setter, so they are neither verified nor
            // tick-updating. Other values are parsed with the invariant culture and go through the
            // Value setter.
            if (PropertyDescription is PropRefDescription)
                _value = value;
            else
                Value = Converting.FromInvariantString(value, PropertyDescription.Type.ValueType);
        }

        PropertyDescription _propertyDescription = null;

        [XmlIgnore()]
		public PropertyDescription PropertyDescription
		{
			get {return _propertyDescription;}
			set {_propertyDescription = value;}
		}

        /// <summary>
        /// The base class supplies no descriptor; subclasses can override this.
        /// </summary>
        public virtual PropertyDescriptor PropertyDescriptor
        {
            get { return null; }
        }

        object _value = null;
        bool _IsPersist = true;

        [XmlIgnore()]
        public virtual object Value
        {
            get
            {
                if (PropertyDescription is PropRefDescription)
                {
                    string id = _value as string;    
                    // The id is looked up from the tree root on each read, so the result follows
                    // the current tree; this needs Owner to be set.
                    return Owner.TreeServices.Root.TreeServices.FindChildById(id);
                }

                Type valueType = PropertyDescription.Type.ValueType;

                // An unset value is filled with the default here, through the setter, so a first
                // read can also update the change tick.
                if (_value == null)
                    ResetValue();
                // A stored value the type's converter rejects is replaced, on read only, by the
                // type's default. A value of the type itself is kept: since .NET 4 IsValid
                // rejects what the converter cannot convert from, e.g. an Int32 for Int32Converter.
                if (_value == null || !(valueType.IsInstanceOfType(_value) || TypeDescriptor.GetConverter(valueType).IsValid(_value)))
                    return ObjectHlp.GetDefaultValue(valueType);

                return _value;
            }
            set
            {
                if ((PropertyDescription is PropRefDescription) && (value != null))
                {
                    // A non-null reference value is stored as the element's id. A null one falls
                    // to the else branch and is verified like any other value.
                    ISchemeElement se = value as ISchemeElement;
                    _value = se.Data.Id;
                }
                else
                {
                    try
                    {
                        // On failure _value keeps its previous content and the error is handed to
                        // GenerateError.
                        PropertyDescription.TypedTypeDescription.VerifyValue(value);
                        _value = value;
                    }
                    catch(Exception ex)
                    {
                        PropertyDescription.TypedTypeDescription.GenerateError(ex);
                    }
                }

                UpdateChangeTick();
            }
        }

		/// <summary>
		/// Reference properties save the raw id, not the resolved element. Other properties save
		/// the string form of Value, so a stored value the type rejects is saved as the type
		/// default.
		/// </summary>
		public virtual string ValueToSave
		{
			get 
			{
				if(PropertyDescription is PropRefDescription)
					return _value == null ? null : _value.ToString();

				return ObjectHlp.ToString(Value);
			}
		}

		public string Name
		{
			get {return PropertyDescription.Name;}
		}

		public bool IsPersist
		{
			get {return _IsPersist;}
			set {_IsPersist = value;}
		}

		#region implementation of ChangeTicks

		ChangeTickKeeper _tickKeeper = null;

		IChangeTickable GetTickableParent()
		{
			return Owner as IChangeTickable;
		}

		/// <summary>
		/// Created on first use. Its parent handler asks Owner each time, so an Owner that is not
		/// IChangeTickable yields a null parent.
		/// </summary>
		ChangeTickKeeper TickKeeper
		{
			get
			{
				if(_tickKeeper == null)
					_tickKeeper = new ChangeTickKeeper(new ChangeTickKeeper.GetChangeTickParentHandler(GetTickableParent));
				return _tickKeeper;
			}
		}

		protected void UpdateChangeTick()
		{
			TickKeeper.UpdateNow();
		}

		#endregion
	}
}
