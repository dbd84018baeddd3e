// Stand-in for DevExpress.Utils.Design.CustomBindingPropertiesAttribute: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Design {
    [AttributeUsage(AttributeTargets.Class)]
    public class CustomBindingPropertiesAttribute : Attribute {
        [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
        public class CustomBindingPropertyAttribute : Attribute {
            public CustomBindingPropertyAttribute(string propertyName, string displayName, string description) { PropertyName = propertyName; DisplayName = displayName; Description = description; }
            public string PropertyName { get; }
            public string DisplayName { get; }
            public string Description { get; }
        }
    }
}
