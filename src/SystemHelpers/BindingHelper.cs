/*
 * Copies values from named child controls of a web control into the public properties of a model
 * object, using reflection. A BindingInfo maps a dotted property path to a control ID, to the
 * control property that is read in each of three modes, and to an optional TypeConverter.
 * ResolveObject checks the model and then calls Bind. Bind walks the model's properties, recursing
 * with a path prefix such as "Address." into class-typed properties that have no binding of their
 * own, and calls ConvertControlValue for the bound ones. Converters found through TypeDescriptor
 * are stored back onto the BindingInfo, so later calls with the same dictionary reuse them.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;

namespace SystemHelpers
{
    /// <summary>
    /// Selects which of the three control property names GetControlBoundProperty returns.
    /// </summary>
    public enum BindingInfoActiveMode
    {
        Item,
        Edit,
        Insert
    }

    /// <summary>
    /// One binding entry. The dictionary key, not this object, holds the model property path.
    /// </summary>
    public class BindingInfo
    {
        private string controlName;
        private Type propertyType;
        private string itemControlProperty;
        private string editControlProperty;
        private string insertControlProperty;
        /// <summary>
        /// When null, ConvertControlValue looks up a converter and stores it here.
        /// </summary>
        private TypeConverter converter;

        public BindingInfo(string controlName, Type propertyType, string itemControlProperty, string editControlProperty, string insertControlProperty, TypeConverter converter)
        {
            ControlName = controlName;
            PropertyType = propertyType;
            EditControlProperty = editControlProperty;
            ItemControlProperty = itemControlProperty;
            InsertControlProperty = insertControlProperty;
            Converter = converter;
        }

        public string ControlName
        {
            get { return controlName; }
            set { controlName = value; }
        }

        public Type PropertyType
        {
            get { return propertyType; }
            set { propertyType = value; }
        }

        public string EditControlProperty
        {
            get { return editControlProperty; }
            set { editControlProperty = value; }
        }

        public string ItemControlProperty
        {
            get { return itemControlProperty; }
            set { itemControlProperty = value; }
        }

        public string InsertControlProperty
        {
            get { return insertControlProperty; }
            set { insertControlProperty = value; }
        }

        public TypeConverter Converter
        {
            get { return converter; }
            set { converter = value; }
        }

        /// <summary>
        /// Returns null for any value other than the three named ones.
        /// </summary>
        public string GetControlBoundProperty(BindingInfoActiveMode mode)
        {
            switch (mode)
            {
                case BindingInfoActiveMode.Edit: return EditControlProperty;
                case BindingInfoActiveMode.Insert: return InsertControlProperty;
                case BindingInfoActiveMode.Item: return ItemControlProperty;
            }

            return null;
        }
    }

    public static class BindingHelper
    {
        /// <summary>
        /// Returns the same model instance with bound values set. Returns null when none of the
        /// model's own top-level properties has a binding, though nested objects may still have
        /// been assigned to it.
        /// </summary>
        public static object ResolveObject(object model, Dictionary<string, BindingInfo> bindings, WebControl control, BindingInfoActiveMode mode)
        {
            //
            // make sure model has been instantiated (new).  if not, throw

            if (model == null)
            {
                throw new ArgumentNullException("model");
            }

            // The empty prefix makes top-level keys plain property names.
            return Bind(model, string.Empty, bindings, control, mode);
        }

        private static object Bind(object model, string objectPrefix, Dictionary<string, BindingInfo> bindings, WebControl control, BindingInfoActiveMode mode)
        {
            Type modelType = model.GetType();

            PropertyInfo[] properties = modelType.GetProperties();
            bool modelChanged = false;
            foreach (PropertyInfo property in properties)
            {
                string propertyName = property.Name;
                BindingInfo bindingInfo = null;

                // Keys are dotted paths, for example "Customer.Name". A missing key leaves
                // bindingInfo null.
                bindings.TryGetValue(objectPrefix + propertyName, out bindingInfo);

                if (bindingInfo == null)
                {
                    // Recursion covers only reference types other than string and arrays. For
                    // example, if the dictionary holds "Address.City", a fresh Address is created,
                    // bound with the prefix "Address.", and then replaces the old value. The type
                    // needs a public parameterless constructor, or Activator throws.
                    if (property.PropertyType.IsClass && property.PropertyType != typeof(string) && !property.PropertyType.IsArray)
                    {
                        object objectValue = Bind(Activator.CreateInstance(property.PropertyType), objectPrefix + propertyName + '.', bindings, control, mode);
                        // Null means nothing inside was bound, so the existing property value is
                        // kept.
                        if (objectValue != null)
                        {
                            property.SetValue(model, objectValue, null);
                        }
                    }
                }

                if (bindingInfo != null)
                {
                    // Set before conversion, so this level counts as bound even if the control
                    // yields nothing.
                    modelChanged = true;

                    object value = ConvertControlValue(control, bindingInfo, property.PropertyType, mode);

                    // A null result leaves the property's current value in place.
                    if (value != null)
                    {
                        property.SetValue(model, value, null);
                    }
                }
            }

            return modelChanged ? model : null;
        }

        /// <summary>
        /// Finds the control by ID through control.FindControl and reads the property chosen for
        /// the mode. Returns null when the control, the property, or a usable value is missing.
        /// </summary>
        private static object ConvertControlValue(WebControl control, BindingInfo bindingInfo, Type propertyType, BindingInfoActiveMode mode)
        {
            Control bindedControl = control.FindControl(bindingInfo.ControlName);
            if (bindedControl != null)
            {
                PropertyInfo bindedProperty = bindedControl.GetType().GetProperty(bindingInfo.GetControlBoundProperty(mode));
                if (bindedProperty != null)
                {
                    ListControl listControl = bindedControl as ListControl;
                    // Array properties bound to a list control take the selected items' Value
                    // strings. For example, for int[] with "3" and "7" selected, the result is new
                    // int[] { 3, 7 }. In this branch the bound property is only checked to exist
                    // and is never read.
                    if (propertyType.IsArray && listControl != null)
                    {
                        //
                        // collection type...

                        Type collectionType = propertyType.GetElementType();

                        ArrayList arrayList = new ArrayList();

                        if (bindingInfo.Converter == null)
                        {
                            // The converter cached here is for the element type, not the array
                            // type.
                            bindingInfo.Converter = TypeDescriptor.GetConverter(collectionType);
                        }

                        foreach (ListItem item in listControl.Items)
                        {
                            if (item.Selected)
                            {
                                arrayList.Add(bindingInfo.Converter.ConvertFrom(item.Value));
                            }
                        }

                        // No selection returns null, so the model's array is left unchanged.
                        if (arrayList.Count > 0)
                        {
                            return arrayList.ToArray(collectionType);
                        }
                    }
                    else
                    {
                        object value = bindedProperty.GetValue(bindedControl, null);
                        // An exact type match is returned as is, null included, and no converter
                        // is used.
                        if (bindedProperty.PropertyType.Equals(propertyType))
                        {
                            return value;
                        }

                        if (bindingInfo.Converter == null)
                        {
                            bindingInfo.Converter = TypeDescriptor.GetConverter(propertyType);
                        }

                        // A null control value gives null rather than a conversion.
                        if (value != null)
                        {
                            return bindingInfo.Converter.ConvertFrom(value);
                        }
                    }

                }
            }

            return null;
        }

    }
}
