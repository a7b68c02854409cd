/*
 * Builds a runtime type from a namespace, a class name, and property names and types, then creates
 * instances of it and reads or writes their properties by name. The constructor generates the C#
 * source and turns it into a Type right away, so all of that work, and any failure from it,
 * happens during construction. Create, GetProperty and SetProperty then rely on that type and on
 * FullyQualifiedName.
 */
namespace RpsBrowser.Tools
{
    using System;
    using System.Reflection;

    public partial class DynamicClassFactory
    {
        private String mNamespaceName;
        private String mClassName;
        private String[] mPropertyNames;
        private Type[] mPropertyTypes;

        private String mCodeString;
        private Type mCustomType;

        public DynamicClassFactory(in String aNamespaceName, in String aClassName, in String[] aPropertyNames, in Type[] aPropertyTypes)
        {
            this.mNamespaceName = aNamespaceName;
            this.mClassName = aClassName;
            // The arrays are kept by reference, so later caller changes show up in
            // GetPropertyNames and GetPropertyTypes but not in the type already built.
            this.mPropertyNames = aPropertyNames;
            this.mPropertyTypes = aPropertyTypes;

            // InstantiateType needs this source string, so the source must be generated first.
            this.mCodeString = CodeGenerationHelper.GetCodeString(this.NamespaceName, this.ClassName, this.mPropertyNames, this.mPropertyTypes, false, true);
            this.mCustomType = CodeGenerationHelper.InstantiateType(this.mCodeString, this.FullyQualifiedName);
        }

        public Object Create()
        {
            // The instance is created by name from the generated type's assembly, so
            // FullyQualifiedName must still match the built class.
            return this.mCustomType.Assembly.CreateInstance(this.FullyQualifiedName);
        }

        public String[] GetPropertyNames()
        {
            // The getters return shallow copies, so callers cannot replace the stored entries.
            return (String[])this.mPropertyNames.Clone();
        }

        public Type[] GetPropertyTypes()
        {
            return (Type[])this.mPropertyTypes.Clone();
        }

        public Object GetProperty(in Object aObjectInstance, in String aPropertyName)
        {
            PropertyInfo lPropertyInfo = FindPropertyInfo(aObjectInstance, aPropertyName);
            // A missing property becomes an ArgumentException that names it.
            if (lPropertyInfo == null)
                throw new ArgumentException(String.Format("The property '{0}' does not exist.", aPropertyName));

            return lPropertyInfo.GetValue(aObjectInstance, null);
        }

        public void SetProperty(in Object aObjectInstance, in String aPropertyName, in Object aPropertyValue)
        {
            PropertyInfo lPropertyInfo = FindPropertyInfo(aObjectInstance, aPropertyName);
            if (lPropertyInfo == null)
                throw new ArgumentException(String.Format("The property '{0}' does not exist.", aPropertyName));

            lPropertyInfo.SetValue(aObjectInstance, aPropertyValue, null);
        }

        public String NamespaceName
        {
            get { return this.mNamespaceName; }
            private set { this.mNamespaceName = value; }
        }

        public String ClassName
        {
            get { return this.mClassName; }
            private set { this.mClassName = value; }
        }

        public String FullyQualifiedName
        {
            // For example, namespace "Rps" with class "Item" gives "Rps.Item".
            get { return String.Format("{0}.{1}", this.mNamespaceName, this.mClassName); }
        }

        public String CodeString
        {
            get { return this.mCodeString; }
        }

    }
}
