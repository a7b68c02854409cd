using System;
using System.Runtime.InteropServices;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.IO;
using System.Reflection;
using System.ComponentModel;

namespace RpsBrowser.Tools {

/// <summary>
/// This class builds C# source for a simple property bag from names and types, optionally with
/// change notification, and compiles such source at runtime. CreateClassFactory maps a repository
/// structure's fields onto .NET types for that purpose.
/// </summary>
public static class CodeGenerationHelper {
    
        /// <summary>
        /// Defines that structure of a dynamic class based on given parameters.
        /// </summary>
        /// <param name="aNamespaceName">The namespace of this class.</param>
        /// <param name="aClassName">The unqualified name of this class.</param>
        /// <param name="aProperties">A string array of names for each of the desired properties of this class.</param>
        /// <param name="aTypes">A Type Array of types for each of the desired properties of this class.</param>
        /// <param name="aInitFields">A value indicating if we want to initialize the class fields and what value to initialize them with.</param>
        /// <param name="aPropertyChanged">A value indicating if we want to enable the PropertyChanged event.</param>
         public static string GetCodeString([In] string aNamespaceName, [In] string aClassName, [In] string[] aProperties, [In] Type[] aTypes, [In] Boolean aInitFields, [In] Boolean aPropertyChanged) {

        //A namespace for this code.
        CodeNamespace lNameSpace = new CodeNamespace(aNamespaceName);

        //Imports the namespace of the NotifyPropertyChanged Event.
        if (aPropertyChanged)
            lNameSpace.Imports.Add(new CodeNamespaceImport("System.ComponentModel"));

        //Set up the class.
        CodeTypeDeclaration lClass = new CodeTypeDeclaration(aClassName);
        lClass.IsClass = true;

        //Implement the PropertChanged event.
        if (aPropertyChanged) {
            // The interface is referenced by its short name. That works only because the
            // System.ComponentModel import is added under the same flag.
            lClass.BaseTypes.Add(new CodeTypeReference("INotifyPropertyChanged"));

            CodeMemberEvent lPropertyChangedEvent = new CodeMemberEvent();
            lPropertyChangedEvent.Name = "PropertyChanged";
            lPropertyChangedEvent.Type = new CodeTypeReference("PropertyChangedEventHandler");
            lPropertyChangedEvent.Attributes = MemberAttributes.Public;
            lClass.Members.Add(lPropertyChangedEvent);

            CodeMemberMethod lPropertyChangedMethod = new CodeMemberMethod();
            lPropertyChangedMethod.Name = "notifyPropertyChanged";
            // Family plus Final emits a protected, non-virtual method, so derived types can raise
            // the event but cannot override how it is raised.
            lPropertyChangedMethod.Attributes = MemberAttributes.Family | MemberAttributes.Final;
            lPropertyChangedMethod.Parameters.Add(new CodeParameterDeclarationExpression(new CodeTypeReference(typeof(string)), "propertyName"));
            CodeVariableDeclarationStatement lDeclareTempPropertyChangedEventHandler = new CodeVariableDeclarationStatement(new CodeTypeReference(typeof(PropertyChangedEventHandler)), "temp");
            // Copying the event into a local before the null check means a handler removed on
            // another thread between the check and the call cannot leave a null delegate to
            // invoke.
            lDeclareTempPropertyChangedEventHandler.InitExpression = new CodeEventReferenceExpression(new CodeThisReferenceExpression(), "PropertyChanged");
            lPropertyChangedMethod.Statements.Add(lDeclareTempPropertyChangedEventHandler);
            CodeObjectCreateExpression lPropertyChangedArgsObject = new CodeObjectCreateExpression(new CodeTypeReference(typeof(PropertyChangedEventArgs)),
            new CodeExpression[] { new CodeArgumentReferenceExpression("propertyName"), });
            CodeExpression[] lParametersPropertyChanged = new CodeExpression[2];
            lParametersPropertyChanged[0] = new CodeThisReferenceExpression();
            lParametersPropertyChanged[1] = lPropertyChangedArgsObject;
            CodeDelegateInvokeExpression TempPropertyChangedEventHandlerInvoke = new CodeDelegateInvokeExpression(new CodeVariableReferenceExpression("temp"), lParametersPropertyChanged);

            // The generated method raises the event only when at least one handler is attached, so
            // setting a property on an unobserved object does nothing extra.
            CodeExpression lExpression = new CodeBinaryOperatorExpression(new CodeVariableReferenceExpression("temp"), CodeBinaryOperatorType.IdentityInequality, new CodePrimitiveExpression(null));
            CodeConditionStatement lCondition = new CodeConditionStatement();
            lCondition.Condition = lExpression;
            lCondition.TrueStatements.Add(TempPropertyChangedEventHandlerInvoke);
            lPropertyChangedMethod.Statements.Add(lCondition);

            lClass.Members.Add(lPropertyChangedMethod);
        }

        //For each field we add a public property.
        for (int i = 0; i <= aProperties.Length - 1; ++i) {
            addPublicProperty(lClass, aProperties[i], aTypes[i], aPropertyChanged);
        }

        // The class is added to the namespace only after all its members are in place.
        lNameSpace.Types.Add(lClass);

        CodeCompileUnit lCompileUnit = new CodeCompileUnit();
        lCompileUnit.Namespaces.Add(lNameSpace);

        CodeDomProvider lCodeProvider = CodeDomProvider.CreateProvider("CSharp");

        StringWriter lSW = new StringWriter();

        // The default generator options control formatting only and do not change the members
        // produced.
        lCodeProvider.GenerateCodeFromCompileUnit(lCompileUnit, lSW, new CodeGeneratorOptions());
        // Closing a StringWriter keeps its buffer, so ToString still returns the generated text.
        lSW.Close();
        return lSW.ToString();
    }
    
    /// <summary>
    /// Creates a public property, backed by a private field, with specified parameters.
    /// </summary>
    /// <param name="aName">Property name.</param>
    /// <param name="aType">Property type.</param>
    private static void addPublicProperty([In] CodeTypeDeclaration aClass, [In] String aName, [In] Type aType, [In] Boolean aPropertyChanged) {

        // The backing field is the property name prefixed with "m", so "Amount" is stored in
        // "mAmount". If another property is literally named "mAmount", the class gets two members
        // with the same name.
        string lFieldName = string.Format("m{0}", aName);

        // The field is always added without an initializer, so it starts at the CLR default for
        // its type (null, 0, false).
        addPrivateField(aClass, lFieldName, aType, false);

        //Property
        CodeMemberProperty lProperty = new CodeMemberProperty();
        // Final keeps the generated property non-virtual.
        lProperty.Attributes = MemberAttributes.Public | MemberAttributes.Final;

        //Name and Type
        lProperty.Name = aName;
        lProperty.Type = new CodeTypeReference(aType);

        //Get
        lProperty.GetStatements.Add(new CodeMethodReturnStatement(new CodeFieldReferenceExpression(new CodeThisReferenceExpression(), lFieldName)));

        //Set
        lProperty.SetStatements.Add(new CodeAssignStatement(new CodeFieldReferenceExpression(new CodeThisReferenceExpression(), lFieldName), new CodePropertySetValueReferenceExpression()));

        //Do this if the user has requested implementation of the INotifyPropertyChanged interface.
        if (aPropertyChanged) {
            // The property name is written verbatim between double quotes as a source snippet. It
            // must not contain quotes or backslashes, or the generated code will not compile or
            // will report the wrong name.
            lProperty.SetStatements.Add(new CodeMethodInvokeExpression(new CodeThisReferenceExpression(), "notifyPropertyChanged", new CodeExpression[] { new CodeSnippetExpression("\"" + aName + "\"") }));
        }

        aClass.Members.Add(lProperty);
    }
    /// <summary>
    /// Adds a private field to the class.
    /// </summary>
    /// <param name="aName">The name of the field.</param>
    /// <param name="aType">The type of the field.</param>
    /// <param name="aInit">Value specifying if we need to initialize the field with a default value of not.</param>
    private static void addPrivateField([In] CodeTypeDeclaration aClass, [In] String aName, [In] Type aType, [In] bool aInit) {
        CodeMemberField f1 = new CodeMemberField(aType, aName);

        //If we have to initialize, insert it as an expression.
        if (aInit)
            f1.InitExpression = new CodeDefaultValueExpression(new CodeTypeReference(aType));

        aClass.Members.Add(f1);
    }
    
    /// <summary>
    /// Returns an object instance, given code.
    /// For example: object lObject = institateClass("Public Class baz {public string foo() {return \"I like RPS File Browser\";}}", "baz");
    /// </summary>
    /// <param name="aCodeString">The string containing the valid C# code.</param>
    /// <param name="aFQTypeName">The fully qualified name of the class.</param>
    /// <returns>An object reference to the instantiated class.</returns>
    public static Object InstantiateClass([In] string aCodeString, [In] string aFQTypeName) {
        Microsoft.CSharp.CSharpCodeProvider lCSharp = new Microsoft.CSharp.CSharpCodeProvider();

        // Only System.dll is referenced. This is enough for the generated classes, because
        // INotifyPropertyChanged and its event types live there. Code that needs other assemblies
        // will not compile with these parameters.
        System.CodeDom.Compiler.CompilerParameters lCP = new System.CodeDom.Compiler.CompilerParameters(new string[] { "System.dll" });
        // The assembly is compiled in memory and loaded into the current AppDomain. Each call
        // loads a new assembly.
        lCP.GenerateInMemory = true;

        System.CodeDom.Compiler.CompilerResults lCompileResult = lCSharp.CompileAssemblyFromSource(lCP, new string[] { aCodeString });
        // Source that fails to compile leaves no assembly, so its first error is reported instead.
        foreach (CompilerError lError in lCompileResult.Errors)
            if (!lError.IsWarning)
                throw new InvalidOperationException(lError.ToString());
        Assembly lCompiledAssembly = lCompileResult.CompiledAssembly;
        // CreateInstance needs the fully qualified name (namespace plus class) and a public
        // parameterless constructor, which the generated classes get by default. It returns null
        // if no type has that name.
        return lCompiledAssembly.CreateInstance(aFQTypeName);
    }
    
    /// <summary>
    /// Returns a Type object, given code.
    /// </summary>
    /// <param name="aCodeString">The string containing the valid C# code.</param>
    /// <param name="aFQTypeName">The fully qualified name of the type (class).</param>
    /// <returns>A Type object reference to the instantiated type.</returns>
    public static System.Type InstantiateType([In] String aCodeString, [In] String aFQTypeName) {
        // This compiles exactly as InstantiateClass does but returns the type instead of an
        // instance, so callers can create many objects from one compilation.
        Microsoft.CSharp.CSharpCodeProvider lCSharp = new Microsoft.CSharp.CSharpCodeProvider();
        System.CodeDom.Compiler.CompilerParameters lCP = new System.CodeDom.Compiler.CompilerParameters(new string[] { "System.dll" });
        lCP.GenerateInMemory = true;
        System.CodeDom.Compiler.CompilerResults lCompileResult = lCSharp.CompileAssemblyFromSource(lCP, new string[] { aCodeString });
        // Source that fails to compile leaves no assembly, so its first error is reported instead.
        foreach (CompilerError lError in lCompileResult.Errors)
            if (!lError.IsWarning)
                throw new InvalidOperationException(lError.ToString());
        Assembly lCompiledAssembly = lCompileResult.CompiledAssembly;
        // GetType returns null if the fully qualified name does not match a type in the compiled
        // assembly.
        System.Type lType = lCompiledAssembly.GetType(aFQTypeName);
        return lType;
    }
    
    /// <summary>
    /// Returns an instance of a DynamicClassFactory given an RpsStructure object.
    /// </summary>
    /// <param name="aStructure">An RpsStructure object.</param>
    /// <returns>An initialized DynamicClassFactory based off the fields of aStructure.</returns>
    public static DynamicClassFactory CreateClassFactory([In] CodeGen.RepositoryAPI.RpsStructure aStructure) {

        // The names and types are parallel arrays indexed by field position. This keeps the
        // generated properties in the same order as the structure's fields.
        String[] lPropertyNames = new String[aStructure.Fields.Count];
        Type[] lPropertyTypes = new Type[aStructure.Fields.Count];

        for (int i = 0;i<aStructure.Fields.Count;i++) {
            CodeGen.RepositoryAPI.RpsField lField = aStructure.Fields[i];
            lPropertyNames[i] = lField.Name;
            switch (lField.DataType) {
                // Every character subclass maps to string, so ASCII and Unicode fields look the
                // same to callers.
                case CodeGen.RepositoryAPI.RpsFieldDataType.Character: 
                    switch (lField.DataTypeSubclass) {
                        case CodeGen.RepositoryAPI.RpsFieldSubclass.Ascii: lPropertyTypes[i] = typeof(string); break;
                        case CodeGen.RepositoryAPI.RpsFieldSubclass.Unicode: lPropertyTypes[i] = typeof(string); break;
                        default: lPropertyTypes[i] = typeof(string); break;
                    }
                    break;
                case CodeGen.RepositoryAPI.RpsFieldDataType.Complex:
                    switch (lField.DataTypeSubclass) {
                        // Complex values are exposed as strings rather than numeric types.
                        case CodeGen.RepositoryAPI.RpsFieldSubclass.Single: lPropertyTypes[i] = typeof(string); break;
                        case CodeGen.RepositoryAPI.RpsFieldSubclass.Double: lPropertyTypes[i] = typeof(string); break;
                        case CodeGen.RepositoryAPI.RpsFieldSubclass.Extended: lPropertyTypes[i] = typeof(string); break;
                    }
                    break;
                case CodeGen.RepositoryAPI.RpsFieldDataType.DateTime:
                    switch (lField.DataTypeSubclass) {
                        //Date. BCD format.
                        case CodeGen.RepositoryAPI.RpsFieldSubclass.Date: lPropertyTypes[i] = typeof(DateTime); break;
                        //Time. BCD format.
                        case CodeGen.RepositoryAPI.RpsFieldSubclass.Time: lPropertyTypes[i] = typeof(DateTime); break;
                        //Date and Time, both in BCD format.
                        case CodeGen.RepositoryAPI.RpsFieldSubclass.DateTime: lPropertyTypes[i] = typeof(DateTime); break;
                        //Date and Time. Binary format.
                        case CodeGen.RepositoryAPI.RpsFieldSubclass.DateTimeBinary: lPropertyTypes[i] = typeof(DateTime); break;
                        //Tagged Date and Time in industrial standard format.
                        case CodeGen.RepositoryAPI.RpsFieldSubclass.DateTimeStandardUTCString: lPropertyTypes[i] = typeof(string); break;
                        //Tagged Date and Time in industrial standard format.
                        case CodeGen.RepositoryAPI.RpsFieldSubclass.DateTimeStandardLocalString: lPropertyTypes[i] = typeof(string); break;
                        //Date and Time returned in UTC format.
                        case CodeGen.RepositoryAPI.RpsFieldSubclass.DateTimeStandardUTCBinary: lPropertyTypes[i] = typeof(DateTime); break;
                        //Date and Time returned in local format.
                        case CodeGen.RepositoryAPI.RpsFieldSubclass.DateTimeStandardLocalBinary: lPropertyTypes[i] = typeof(DateTime); break;
                        // An unrecognised date/time subclass is treated as a number. A nonzero
                        // precision means it has a fractional part and becomes Decimal; zero
                        // precision gives Int64.
                        default:
                            //Decimal fields should be represented as decimals.
                            if (lField.Precision != 0) {
                            lPropertyTypes[i] = typeof(Decimal);
                        } else {
                        lPropertyTypes[i] = typeof(Int64);
                        }
                        break;
                    }
                    break;
                case CodeGen.RepositoryAPI.RpsFieldDataType.Integer:
                    // Size is the field's width in bytes and is mapped to the signed type of the
                    // same width: 1 to SByte, 2 to Int16, 4 to Int32, 8 to Int64.
                    switch (lField.Size) {
                        //Signed byte.
                        case 1: lPropertyTypes[i] = typeof(System.SByte); break;
                        //Signed integer.
                        case 2: lPropertyTypes[i] = typeof(System.Int16); break;
                        //Signed long.
                        case 4: lPropertyTypes[i] = typeof(System.Int32); break;
                        //Signed quad.
                        case 8: lPropertyTypes[i] = typeof(System.Int64); break;
                    }
                    break;
                // Language fields are exposed as booleans.
                case CodeGen.RepositoryAPI.RpsFieldDataType.Language: lPropertyTypes[i] = typeof(bool); break;
                // Relation fields are exposed as 32-bit integers.
                case CodeGen.RepositoryAPI.RpsFieldDataType.Relation: lPropertyTypes[i] = typeof(System.Int32); break;
                case CodeGen.RepositoryAPI.RpsFieldDataType.Inheritance: lPropertyTypes[i] = typeof(string); break;
                case CodeGen.RepositoryAPI.RpsFieldDataType.Set: lPropertyTypes[i] = typeof(string); break;
            }
        }
        // Every generated class goes into the fixed namespace RpsBrowser.Data and takes the
        // structure's name. Two structures with the same name produce the same fully qualified
        // type name.
        return new DynamicClassFactory("RpsBrowser.Data", aStructure.Name, lPropertyNames, lPropertyTypes);
    }
}
}
