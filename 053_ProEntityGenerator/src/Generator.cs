/*
 * Turns a deserialized model into a single C# source string. Generate writes an interface for each
 * root type, then the root enums, then a concrete class for each root type in a parallel ".Impl"
 * namespace, and last two factory classes in a ".Services" namespace. While it writes the concrete
 * classes, GenerateType records each class and interface pair in _documentList or _entityList, so
 * the factories must be written after that pass. Nested types, enums and unions go in a "Types"
 * container inside their parent. Model type references are rewritten with CleanNamespace and
 * InsertTypeContainers to follow that layout.
 */
using Pro.EntityGenerator.Definitions;

namespace Pro.EntityGenerator;

public class Generator
{
    /// <summary>
    /// Prefix removed from model namespaces and type names. CleanNamespace only uses its length; it
    /// does not check which characters are there.
    /// </summary>
    private const string DirtyRootNamespace = ".rv.data";
    
    private const string ConcreteNamespacePostfix = ".Impl";
    private const string ServiceNamespacePostfix = ".Services";

    /// <summary>
    /// Name of the nested member that holds a type's child types, enums and unions, in both the
    /// interface and the class.
    /// </summary>
    private const string TypeContainerClassName = "Types";

    /// <summary>
    /// These names are written into the emitted code, so they must resolve through the usings that
    /// Generate writes at the top of the output.
    /// </summary>
    private const string DocumentInterfaceName = "IDocumentObject";
    private const string EntityInterfaceName = "IEntityObject";
    private const string ArrayFieldInterfaceName = "ICollectionField";
    private const string UnionBaseInterfaceName = "IUnionField";

    private const string DocumentBaseClassName = "DocumentBase";
    private const string EntityBaseClassName = "EntityBase";
    private const string UnionFieldBaseClassName = "UnionFieldBase";

    /// <summary>
    /// For a union named "Choice", these give the class "ChoiceUnion", the interface "IChoiceUnion"
    /// and the selector enum "ChoiceType".
    /// </summary>
    private const string UnionTypePostfix = "Union";
    private const string UnionEnumPostfix = "Type";


    private readonly ModelRoot _modelRoot;
    private readonly string _rootNamespace;

    /// <summary>
    /// Pairs of concrete class name and interface name, both fully qualified, for every document
    /// type, nested ones included. GenerateType fills it and GenerateObjectFactory reads it.
    /// </summary>
    private List<(string ImplType, string InterfaceType)> _documentList = new();
    private List<(string ImplType, string InterfaceType)> _entityList = new();

    public Generator(ModelRoot modelRoot, string rootNamespace)
    {
        _modelRoot = modelRoot;
        _rootNamespace = rootNamespace;
    }

    public string Generate()
    {
        // Both lists are cleared so that calling Generate twice does not register any type twice.
        _documentList.Clear();
        _entityList.Clear();

        var result = string.Empty;
        // The output uses "\r\n" line endings throughout and builds the whole file by string
        // concatenation.
        result += "// THIS IS GENERATED CODE\r\n";
        result += "// DO NOT HAND EDIT\r\n\r\n";
        result += "#nullable enable\r\n\r\n";
        result += "using System;\r\n";
        result += "using Pro.EntityFramework;\r\n";
        result += "using Pro.EntityFramework.Impl;\r\n\r\n";

        foreach (var type in _modelRoot.root_types)
        {
            // A type namespace equal to ".rv.data" cleans to "", which puts the type directly in
            // the root namespace.
            string typeNamespace = GetRootNamespace(CleanNamespace(type.@namespace));

            result += $"namespace {typeNamespace} {{\r\n";
            result += GenerateTypeInterface(type);
            result += $"}} // {typeNamespace}\r\n\r\n";
        }

        // Root enums go in the interface namespaces, not ".Impl", so interfaces and classes both
        // reach them through the same path.
        foreach (var type in _modelRoot.root_enums)
        {
            string typeNamespace = GetRootNamespace(CleanNamespace(type.@namespace));

            result += $"namespace {typeNamespace} {{\r\n";
            result += GenerateEnumType(type);
            result += $"}} // {typeNamespace}\r\n\r\n";
        }

        // Interfaces are written before this pass. Any array member inside a union therefore
        // throws in GenerateUnionTypeInterface before a concrete class is produced.
        foreach (var type in _modelRoot.root_types)
        {
            string typeNamespace = GetRootNamespace(CleanNamespace(type.@namespace));

            result += $"namespace {typeNamespace}{ConcreteNamespacePostfix} {{\r\n";
            result += GenerateType(type);
            result += $"}} // {typeNamespace}\r\n\r\n";
        }

        // The factories depend on the lists that the concrete-class pass above has just filled.
        result += $"namespace {_rootNamespace}{ServiceNamespacePostfix} {{\r\n";
        result += GenerateObjectFactory(_documentList, "Document");
        result += GenerateObjectFactory(_entityList, "Entity");
        result += $"}} // {_rootNamespace}{ServiceNamespacePostfix}\r\n\r\n";
        return result;
    }

    /// <summary>
    /// Returns an empty string when the input is no longer than the prefix. Otherwise it drops the
    /// prefix plus one more character, the dot. For example, ".rv.data.foo.Bar" gives "foo.Bar".
    /// </summary>
    private string CleanNamespace(string typeName)
    {
        if (typeName.Length <= DirtyRootNamespace.Length)
        {
            // No Namespace returns empty
            return string.Empty;
        }

        return typeName[(DirtyRootNamespace.Length + 1)..];
    }

    private string GetRootNamespace(string typeNamespace)
    {
        // With a root of "App", "foo" gives "App.foo"; an empty namespace maps to the root itself.
        return _rootNamespace + (typeNamespace.Length > 0 ? "." + typeNamespace : string.Empty);
    }

    /// <summary>
    /// Treats every dot-separated segment as a type and joins the segments through "Types". For an
    /// interface, "Outer.Inner" gives "IOuter.Types.IInner", and for a class it gives
    /// "Outer.Types.Inner". An enum keeps its own name unprefixed: "Outer.Color" gives
    /// "IOuter.Types.Color", and a single-segment enum "Color" stays "Color".
    /// </summary>
    private string InsertTypeContainers(string typeName, bool isEnum, bool isInterface)
    {
        var typeNameParts = typeName.Split(".");

        var isInterfacePrefix = isInterface ? "I" : string.Empty;

        if (!isEnum)
        {
            return $"{isInterfacePrefix}{string.Join($".{TypeContainerClassName}.{isInterfacePrefix}", typeNameParts)}";
        }

        if (typeNameParts.Length < 2)
        {
            return typeNameParts.First();
        }

        return $"{isInterfacePrefix}{string.Join($".{TypeContainerClassName}.{isInterfacePrefix}", typeNameParts.SkipLast(1))}.{TypeContainerClassName}.{typeNameParts.Last()}";
    }

    /// <summary>
    /// Uppercases the first character and lowercases the rest, so "FIELD" gives "Field". It throws
    /// on empty or whitespace input, but GetNameComponents never passes such a part.
    /// </summary>
    private string ToTitleCase(string value)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            throw new ArgumentNullException(nameof(value));
        }

        return char.ToUpperInvariant(value[0]) + value[1..].ToLowerInvariant();
    }

    private string[] GetNameComponents(string name)
    {
        // Empty and whitespace parts are dropped, so "my__field_" splits into just "my" and
        // "field".
        var nameComponents = name.Split("_", StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        return nameComponents.Select(ToTitleCase).ToArray();
    }

    /// <summary>
    /// Converts snake_case to PascalCase, so "MY_FIELD" gives "MyField". When removalName is an
    /// exact prefix of the result, that prefix is stripped if a letter follows it: "COLOR_RED" with
    /// "Color" gives "Red". If a non-letter follows, an underscore is inserted instead: "COLOR_1"
    /// gives "Color_1", so the name does not start with a digit.
    /// </summary>
    private string FormatName(string name, string? removalName = null)
    {
        var nameComponents = GetNameComponents(name);
        var result = string.Join(string.Empty, nameComponents);

        if (!string.IsNullOrWhiteSpace(removalName) &&
            result.Length > removalName.Length &&
            result.StartsWith(removalName))
        {
            if (char.IsLetter(result[removalName.Length]))
            {
                result = result[removalName.Length..];
            }
            else
            {
                result = result.Insert(removalName.Length, "_");
            }
        }

        return result;
    }

    /// <summary>
    /// C# forbids a member named like its enclosing type, so a field "Outer" in type "Outer"
    /// becomes "_Outer". The comparison is exact and case-sensitive.
    /// </summary>
    private string DeconflictName(string name, string parentName)
    {
        return name == parentName ? "_" + name : name;
    }

    /// <summary>
    /// Returns the element type, the property type, and the base-class getter and setter names that
    /// the emitted accessors call. Type names beginning with '.' are model types. All others must
    /// be one of the listed primitive names, and any other name throws NotSupportedException.
    /// </summary>
    private (string RawType, string PropType, string GetFunction, string SetFunction) GetFieldInfo(Field field)
    {
        string rawType = string.Empty;
        string propType = string.Empty;
        string getFunc = string.Empty;
        string setFunc = string.Empty;


        if (field.type_name.StartsWith('.'))
        {
            // This is a custom class/enum handled via a container class
            rawType = $"{_rootNamespace}.{InsertTypeContainers(CleanNamespace(field.type_name), field.is_enum, true)}";

            if (field.is_enum)
            {
                getFunc = $"GetEnum<{rawType}>";
                setFunc = $"SetEnum<{rawType}>";
            }
            else if (field.is_complex)
            {
                getFunc = $"GetEntity<{rawType}>";
                setFunc = $"SetEntity<{rawType}>";
            }
        }
        else
        {
            rawType = field.type_name switch
            {
                "TYPE_DOUBLE" => "double",
                "TYPE_FLOAT" => "float",
                "TYPE_INT64" => "long",
                "TYPE_UINT64" => "ulong",
                "TYPE_INT32" => "int",
                "TYPE_FIXED64" => "ulong",
                "TYPE_FIXED32" => "uint",
                "TYPE_BOOL" => "bool",
                "TYPE_STRING" => "string",
                "TYPE_BYTES" => "byte[]",
                "TYPE_UINT32" => "uint",
                "TYPE_SFIXED32" => "int",
                "TYPE_SFIXED64" => "long",
                "TYPE_SINT32" => "int",
                "TYPE_SINT64" => "long",
                _ => throw new NotSupportedException()
            };

            getFunc = field.type_name switch
            {
                "TYPE_DOUBLE" => "GetDouble",
                "TYPE_FLOAT" => "GetFloat",
                "TYPE_INT64" => "GetLong",
                "TYPE_UINT64" => "GetULong",
                "TYPE_INT32" => "GetInt",
                "TYPE_FIXED64" => "GetULong",
                "TYPE_FIXED32" => "GetUInt",
                "TYPE_BOOL" => "GetBool",
                "TYPE_STRING" => "GetString",
                "TYPE_BYTES" => "GetBinary",
                "TYPE_UINT32" => "GetUInt",
                "TYPE_SFIXED32" => "GetInt",
                "TYPE_SFIXED64" => "GetLong",
                "TYPE_SINT32" => "GetInt",
                "TYPE_SINT64" => "GetLong",
                _ => throw new NotSupportedException()
            };

            // Every primitive is written through the one generic setter. Only the getters differ
            // by type.
            setFunc = "SetValue";
        }

        if (field.is_array)
        {
            // rawType stays the bare element type here, because it is also used for
            // CreateCollection and the uplift expression.
            propType = $"{ArrayFieldInterfaceName}<{rawType}>";
        }
        else
        {
            if (field.is_complex)
            {
                // Make nullable
                rawType = $"{rawType}?";
            }

            propType = rawType;
        }

        return (RawType: rawType, PropType: propType, GetFunction: getFunc, SetFunction: setFunc);
    }

    /// <summary>
    /// Emits the interface for a type and recurses into nested complex types, enums and unions
    /// inside a "Types" interface. That container is emitted only when at least one of the three
    /// lists is non-empty. Array properties are get-only, other fields get and set, and unions are
    /// get-only properties typed by their union interface. The interface name is the model name
    /// with "I" prepended and is not reformatted.
    /// </summary>
    private string GenerateTypeInterface(ComplexType complexType)
    {
        var result = string.Empty;

        // The interface is emitted with no namespace prefix; nested interfaces rely on being
        // inside the parent's "Types" container.
        // An entity interface names itself, as EntityBase<T> requires of the type it is given.
        result += $"public interface I{complexType.name} : {(complexType.is_document ? DocumentInterfaceName : $"{EntityInterfaceName}<I{complexType.name}>")} {{\r\n";

        if (complexType.complex_types.Any() || complexType.enum_types.Any() || complexType.unions.Any())
        {
            result += $"public interface {TypeContainerClassName} {{\r\n";

            foreach (var innerType in complexType.complex_types)
            {
                result += GenerateTypeInterface(innerType);
            }

            foreach (var innerType in complexType.enum_types)
            {
                result += GenerateEnumType(innerType);
            }

            foreach (var union in complexType.unions)
            {
                result += GenerateUnionTypeInterface(union);
            }

            result += $"}} // {TypeContainerClassName} interface\r\n\r\n";
        }

        foreach (var field in complexType.fields)
        {
            // Only the property type is needed here; the accessors in an interface have no bodies.
            var (_, propType, _, _) = GetFieldInfo(field);

            // Deconflict names
            string fixedName = DeconflictName(FormatName(field.name), complexType.name);

            // The '@' prefix lets a formatted name that collides with a C# keyword still compile.
            result += $"public {propType} @{fixedName}{{\r\n";

            if (field.is_array)
            {
                result += "get;\r\n";
            }
            else
            {
                result += "get;\r\n";
                result += "set;\r\n";
            }

            result += $"}} // {fixedName} prop\r\n\r\n";
        }

        foreach (var union in complexType.unions)
        {
            // Deconflict names
            string fixedName = DeconflictName(union.name, complexType.name);

            string unionInterfaceType = $"{TypeContainerClassName}.I{union.name}{UnionTypePostfix}";

            result += $"public {unionInterfaceType} @{fixedName}{{\r\n";
            result += "get;\r\n";
            result += $"}} // {fixedName} prop\r\n\r\n";
        }

        result += $"}} // I{complexType.name} interface\r\n\r\n";

        return result;
    }

    /// <summary>
    /// Emits the concrete class and records its pair in the document or entity list. Nested types
    /// recurse through here, so they are registered too. Its "Types" container holds nested classes
    /// and union classes but no enums, because fields refer to enums by their full interface path.
    /// The class implements its own interface by fully qualified name.
    /// </summary>
    private string GenerateType(ComplexType complexType)
    {
        var result = string.Empty;

        // With root "App" and namespace ".rv.data", type "Outer" gives "App.IOuter" for the
        // interface and "App.Impl.Outer" for the class.
        string fullyQualifiedTypeName = $"{_rootNamespace}.{InsertTypeContainers(CleanNamespace(complexType.@namespace + "." + complexType.name), false, true)}";
        string concreteTypeName = $"{_rootNamespace}{ConcreteNamespacePostfix}.{InsertTypeContainers(CleanNamespace(complexType.@namespace + "." + complexType.name), false, false)}";

        var baseType = complexType.is_document ? DocumentBaseClassName : $"{EntityBaseClassName}<{fullyQualifiedTypeName}>";


        if (complexType.is_document)
        {
            _documentList.Add(new (concreteTypeName, fullyQualifiedTypeName));
        }
        else
        {
            _entityList.Add(new(concreteTypeName, fullyQualifiedTypeName));
        }

        result += $"internal class {complexType.name} : {baseType}, {fullyQualifiedTypeName} {{\r\n";

        
        if (complexType.complex_types.Any() || complexType.enum_types.Any() || complexType.unions.Any())
        {
            result += $"public class {TypeContainerClassName} {{\r\n";

            foreach (var innerType in complexType.complex_types)
            {
                result += GenerateType(innerType);
            }

            foreach (var union in complexType.unions)
            {
                result += GenerateUnionType(union, fullyQualifiedTypeName);
            }

            result += $"}} // {TypeContainerClassName} class\r\n\r\n";
        }

        // Collected while the members are emitted and used afterwards. The first maps property
        // names to storage keys for both lookup switches. The next two list members that the
        // constructor must create. The last holds the per-property uplift expressions.
        Dictionary<string, string> propNameToKeyLookup = new();
        List<(string Type, string PropName)> arrayProps = new();
        List<(string Type, string PropName)> unionProps = new();
        List<(string PropName, string Uplift)> upliftLookup = new();

        foreach (var field in complexType.fields)
        {
            var (rawType, propType, getFunction, setFunction) = GetFieldInfo(field);

            string trimmedName = FormatName(field.name);
            // Deconflict names
            string fixedName = DeconflictName(trimmedName, complexType.name);

            if (field.is_array)
            {
                arrayProps.Add(new (rawType, fixedName));
            }

            // this isn't great, but its easy to lookup later.
            propNameToKeyLookup.Add(fixedName, field.key);
            upliftLookup.Add((fixedName, GetUpliftExpression(field, rawType)));

            result += $"public {propType} @{fixedName}{{\r\n";

            if (field.is_array)
            {
                result += "get;\r\n";
            }
            else
            {
                // The accessors pass the property's own name to the base helpers, which turn it
                // into a storage key through the emitted PropNameToKey.
                result += $"get => {getFunction}(nameof(@{fixedName}));\r\n";
                result += $"set => {setFunction}(nameof(@{fixedName}), value);\r\n";
            }

            result += $"}} // {fixedName} prop\r\n\r\n";
        }

        foreach (var union in complexType.unions)
        {
            // Deconflict names
            string unionInstanceName = DeconflictName(union.name, complexType.name);

            // The class is named relative to the current class's Types container. The property
            // type is the fully qualified interface.
            string unionFieldRawType = $"{TypeContainerClassName}.{union.name}{UnionTypePostfix}";
            string unionFieldPropType = $"{fullyQualifiedTypeName}.{TypeContainerClassName}.I{union.name}{UnionTypePostfix}";

            // this isn't great, but its easy to lookup later.
            propNameToKeyLookup.Add(unionInstanceName, union.key);
            // The union class and its selector enum are joined into one string so they fit the
            // same tuple shape as arrayProps and form CreateUnion's two type arguments.
            unionProps.Add(new($"{unionFieldRawType}, {unionFieldPropType}.{union.name}{UnionEnumPostfix}", unionInstanceName));

            result += $"public {unionFieldPropType} @{unionInstanceName}{{\r\n";
            result += "get;\r\n";
            result += $"}} // {unionInstanceName} prop\r\n\r\n";
        }

        // Array and union members are get-only, so they are created here, once for each instance.
        // An entity passes a constructor of its own type, which Clone uses.
        var baseCall = complexType.is_document ? "base(enableCRDT)" : $"base(enableCRDT, () => new {concreteTypeName}(enableCRDT))";
        result += $"public {complexType.name}(bool enableCRDT) : {baseCall} {{\r\n";

        foreach (var (rawType, fixedName) in arrayProps)
        {
            result += $"@{fixedName} = CreateCollection<{rawType}>(nameof(@{fixedName}));\r\n";
        }
        foreach (var (rawType, fixedName) in unionProps)
        {
            result += $"@{fixedName} = CreateUnion<{rawType}>(nameof(@{fixedName}));\r\n";
        }
        // FinalizeSetup is emitted only after every collection and union member has been assigned.
        result += "FinalizeSetup();\r\n";

        result += $"}} // {complexType.name} ctor\r\n\r\n";

        // The emitted switch maps each property name to its storage key and throws for unknown
        // names. KeyToPropName below is the reverse map and returns null for an unknown key.
        result += "protected override string PropNameToKey(string propName) {\r\n";
        result += "return propName switch {\r\n";
        foreach (var kvp in propNameToKeyLookup)
        {
            result += $"\"{kvp.Key}\" => \"{kvp.Value}\",";
        }
        result += "_ => throw new InvalidOperationException(\"Unknown property name\")";
        result += "};";
        result += "} // PropNameToKey\r\n\r\n";

        result += "protected override string? KeyToPropName(string key) {\r\n";
        result += "return key switch {\r\n";
        foreach (var kvp in propNameToKeyLookup)
        {
            result += $"\"{kvp.Value}\" => \"{kvp.Key}\",";
        }
        result += "_ => null";
        result += "};";
        result += "} // KeyToPropName\r\n\r\n";

        result += GenerateUpliftValue(upliftLookup);

        result += $"}} // {complexType.name} class\r\n\r\n";

        return result;
    }

    /// <summary>
    /// Writes the enum members sorted by numeric value, with the enum's name stripped from the
    /// front of each member. For enum "Color" with COLOR_UNSPECIFIED = 0 and COLOR_RED = 1, the
    /// result is Unspecified = 0 and Red = 1. The enum's own name is used unformatted.
    /// </summary>
    private string GenerateEnumType(EnumType enumType)
    {
        var result = string.Empty;

        result += $"public enum {enumType.name} {{\r\n";

        foreach(var enumValue in enumType.values.OrderBy(kvp => kvp.Value))
        {
            result += $"{FormatName(enumValue.Key, enumType.name)} = {enumValue.Value},\r\n";
        }

        result += $"}} // {enumType.name} enum\r\n\r\n";

        return result;
    }

    /// <summary>
    /// Emits the union interface with a nested selector enum that starts at None = 0 and has one
    /// member per field at that field's selection_index. The enum member names come from
    /// FormatName, the same names PropNameToType emits in the union class.
    /// </summary>
    private string GenerateUnionTypeInterface(Union union)
    {
        var result = string.Empty;

        string unionInterfaceName = $"I{union.name}Union";

        string unionEnumName = $"{union.name}{UnionEnumPostfix}";

        // The interface is generic over its own nested enum, for example
        // IUnionField<IChoiceUnion.ChoiceType>.
        result += $"public interface {unionInterfaceName} : {UnionBaseInterfaceName}<{unionInterfaceName}.{unionEnumName}> {{\r\n";
        
        result += $"public enum {unionEnumName} {{\r\n";
        result += $"None = 0,\r\n";
        foreach (var unionField in union.fields)
        {
            var unionFieldDef = unionField.field;
            string fixedName = FormatName(unionFieldDef.name);
            result += $"@{fixedName} = {unionField.selection_index},\r\n";
        }
        result += $"}} // {unionEnumName} enum\r\n\r\n";

        foreach (var unionField in union.fields)
        {
            var unionFieldDef = unionField.field;

            (var _, string propType, string _, string _) = GetFieldInfo(unionFieldDef);

            string fixedName = FormatName(unionFieldDef.name);
            
            // Complex members are already nullable from GetFieldInfo, and arrays throw below, so
            // every union member property ends up nullable.
            if(!unionFieldDef.is_complex && !unionFieldDef.is_array)
            {
                propType += "?";
            }

            result += $"public {propType} @{fixedName}{{\r\n";

            if (unionFieldDef.is_array)
            {
                // shouldn't happen but just in-case
                throw new NotSupportedException();
            }
            else
            {
                result += "get;\r\n";
                result += "set;\r\n";
            }

            result += $"}} // {fixedName} prop\r\n\r\n";
        }

        result += $"}} // I{union.name}Union interface\r\n\r\n";

        return result;
    }

    /// <summary>
    /// Emits the union class inside the parent class's Types container, with its interface and enum
    /// reached through the parent interface. For parent "App.IOuter" and union "Choice", the
    /// interface is "App.IOuter.Types.IChoiceUnion" and the enum is
    /// "App.IOuter.Types.IChoiceUnion.ChoiceType".
    /// </summary>
    private string GenerateUnionType(Union union, string parentInterfaceTypeName)
    {
        var result = string.Empty;

        string unionClassName = $"{union.name}{UnionTypePostfix}";

        string unionInterfaceName = $"{parentInterfaceTypeName}.{TypeContainerClassName}.I{unionClassName}";

        string unionEnumName = $"{unionInterfaceName}.{union.name}{UnionEnumPostfix}";

        result += $"public class {unionClassName} : {UnionFieldBaseClassName}<{unionEnumName}>, {unionInterfaceName} {{\r\n";

        Dictionary<string, string> propNameToKeyLookup = new();
        List<(string PropName, string Uplift)> upliftLookup = new();

        foreach (var unionField in union.fields)
        {
            var unionFieldDef = unionField.field;

            (var rawType, var propType, var getFunction, var setFunction) = GetFieldInfo(unionFieldDef);

            string fixedName = FormatName(unionFieldDef.name);

            if (!unionFieldDef.is_complex && !unionFieldDef.is_array)
            {
                propType += "?";
            }

            // this isn't great, but its easy to lookup later.
            propNameToKeyLookup.Add(fixedName, unionFieldDef.key);
            upliftLookup.Add((fixedName, GetUpliftExpression(unionFieldDef, rawType)));

            result += $"public {propType} @{fixedName}{{\r\n";

            // An array member would leave an empty property body, but GenerateUnionTypeInterface
            // has already thrown for arrays before this runs.
            if (!unionFieldDef.is_array)
            {
                result += $"get => {getFunction}(nameof(@{fixedName}));\r\n";
                result += $"set => {setFunction}(nameof(@{fixedName}), value);\r\n";
            }

            result += $"}} // {fixedName} prop\r\n\r\n";
        }
        
        // The base receives the None selector and the union's selection_key, written as a string
        // literal.
        result += $"public {unionClassName}() : base({unionEnumName}.None, \"{union.selection_key}\") {{\r\n";
        result += $"}} // {unionClassName} ctor\r\n\r\n";

        result += "protected override string PropNameToKey(string propName) {\r\n";
        result += "return propName switch {\r\n";
        foreach (var kvp in propNameToKeyLookup)
        {
            result += $"\"{kvp.Key}\" => \"{kvp.Value}\",";
        }
        result += "_ => throw new InvalidOperationException(\"Unknown property name\")";
        result += "};";
        result += "} // PropNameToKey\r\n\r\n";

        result += "protected override string? KeyToPropName(string key) {\r\n";
        result += "return key switch {\r\n";
        foreach (var kvp in propNameToKeyLookup)
        {
            result += $"\"{kvp.Value}\" => \"{kvp.Key}\",";
        }
        result += "_ => null";
        result += "};";
        result += "} // KeyToPropName\r\n\r\n";

        // Each member name maps to the selector member of the same name. This works only because
        // both are produced by FormatName of the same field name.
        result += $"protected override {unionEnumName} PropNameToType(string propName) {{\r\n";
        result += "return propName switch {\r\n";
        foreach (var kvp in propNameToKeyLookup)
        {
            result += $"\"{kvp.Key}\" => {unionEnumName}.@{kvp.Key},";
        }
        result += "_ => throw new InvalidOperationException(\"Unknown property name\")";
        result += "};";
        result += "} // KeyToPropName\r\n\r\n";

        result += GenerateUpliftValue(upliftLookup);

        result += $"}} // {union.name}{UnionTypePostfix} class\r\n\r\n";

        return result;
    }

    /// <summary>
    /// A stored value arrives as a bool, double, long, string or byte array; each field turns it
    /// back into its own type, enums and integers from long. A complex field gets a fresh instance
    /// that is then bound to the stored map.
    /// </summary>
    private string GetUpliftExpression(Field field, string rawType)
    {
        if (field.is_complex)
        {
            // A complex field uplifts to a new concrete class, built from the type name with
            // isInterface false. In the emitted code, enableCRDT is the UpliftValue parameter.
            return $"new {_rootNamespace}{ConcreteNamespacePostfix}.{InsertTypeContainers(CleanNamespace(field.type_name), false, false)}(enableCRDT)";
        }

        if (field.is_enum)
        {
            // For example, a stored long 2 becomes (App.Color?)(int)2, and a value of any other
            // type gives null.
            return $"value is long l ? ({rawType}?)(int)l : null";
        }

        // Enums and complex fields return above, so only primitive names reach here. float is
        // narrowed from a stored double, and the remaining integer types are cast from long:
        // "uint" gives value is long l ? (uint?)l : null.
        return rawType switch
        {
            "string" => "value as string",
            "bool" => "value as bool?",
            "double" => "value as double?",
            "float" => "value is double d ? (float?)d : null",
            "byte[]" => "value as byte[]",
            _ => $"value is long l ? ({rawType}?)l : null",
        };
    }

    /// <summary>
    /// Emits the UpliftValue override as a switch on property name. A name not in the list returns
    /// null.
    /// </summary>
    private string GenerateUpliftValue(List<(string PropName, string Uplift)> upliftLookup)
    {
        var result = "protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {\r\n";
        result += "return propName switch {\r\n";
        foreach (var (propName, uplift) in upliftLookup)
        {
            result += $"\"{propName}\" => {uplift},";
        }
        result += "_ => null";
        result += "};";
        result += "} // UpliftValue\r\n\r\n";
        return result;
    }

    /// <summary>
    /// For "Document", emits DocumentObjectFactory deriving from
    /// ObjectFactoryBase&lt;IDocumentObject&gt;. Its constructor registers every recorded interface
    /// with a lambda that builds the concrete class, using the factory's enableCRDT. An empty list
    /// still emits the class with an empty constructor.
    /// </summary>
    private string GenerateObjectFactory(IEnumerable<(string ImplType, string InterfaceType)> types, string objectType)
    {
        var result = string.Empty;


        string factoryClassName = $"{objectType}ObjectFactory";

        result += $"public class {factoryClassName} : ObjectFactoryBase<I{objectType}Object>, I{objectType}ObjectFactory {{\r\n";

        result += $"public {factoryClassName}(bool enableCRDT) {{\r\n";


        foreach (var type in types)
        {
            result += $"Register<{type.InterfaceType}>(() => new {type.ImplType}(enableCRDT));\r\n";
        }

        result += $"}} // {factoryClassName} ctor\r\n\r\n";

        result += $"}} // {factoryClassName} class\r\n\r\n";

        return result;
    }
}
