/*
 * Builds a JSON-ready description of a contract. It lists each operation with its parameters and
 * return type, plus every enum and data contract reachable from them. Each part carries its
 * DescriptionAttribute text.
 */
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace MOM.External.API.Services;

/// <summary>
/// A contract's documentation: its operations and the data contracts and enums they use, with
/// the descriptions read through the attribute, so configured texts show.
/// </summary>
public static class Help
{
    /// <summary>
    /// Derived attribute types match too. The result is null when a member has no description.
    /// </summary>
    public static string Description(ICustomAttributeProvider member) =>
        member.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false).OfType<System.ComponentModel.DescriptionAttribute>().FirstOrDefault()?.Description;

    /// <summary>
    /// For example, int?[] gives "Int32?[]" and Dictionary&lt;string, Article&gt; gives
    /// "Dictionary&lt;String, Article&gt;".
    /// </summary>
    static string Name(Type type) =>
        Nullable.GetUnderlyingType(type) is Type underlying ? Name(underlying) + "?"
        : type.IsArray ? Name(type.GetElementType()) + "[]"
        : type.IsGenericType ? $"{type.Name[..type.Name.IndexOf('`')]}<{string.Join(", ", type.GetGenericArguments().Select(Name))}>"
        : type.Name;

    /// <summary>
    /// Walks depth first, descending into array elements and generic arguments. The used list stops
    /// cycles between data contracts. A type that is neither an enum nor a DataContract, such as
    /// string, is neither listed nor walked.
    /// </summary>
    static void Use(Type type, List<Type> used)
    {
        if (type.IsArray || type.IsGenericType)
            foreach (var part in type.IsArray ? [type.GetElementType()] : type.GetGenericArguments())
                Use(part, used);
        else if (!used.Contains(type) && (type.IsEnum || type.IsDefined(typeof(DataContractAttribute))))
        {
            used.Add(type);
            foreach (var property in type.GetProperties())
                Use(property.PropertyType, used);
        }
    }

    public static object Describe(Type contract)
    {
        // Only methods marked OperationContract are described.
        var operations = contract.GetMethods().Where(m => m.IsDefined(typeof(OperationContractAttribute))).ToArray();
        var used = new List<Type>();
        foreach (var operation in operations)
            foreach (var type in operation.GetParameters().Select(p => p.ParameterType).Append(operation.ReturnType))
                Use(type, used);
        return new
        {
            contract.GetCustomAttribute<ServiceContractAttribute>().Name,
            Description = Description(contract),
            Operations = operations.Select(o => new
            {
                o.Name,
                Description = Description(o),
                Returns = new { Type = Name(o.ReturnType), Description = Description(o.ReturnParameter) },
                Parameters = o.GetParameters().Select(p => new { p.Name, Type = Name(p.ParameterType), Description = Description(p) })
            }),
            Types = used.Select(t => new
            {
                t.Name,
                Description = Description(t),
                Members = t.IsEnum
                    ? t.GetFields(BindingFlags.Public | BindingFlags.Static).Select(f => new { f.Name, Type = Convert.ToInt64(f.GetValue(null)).ToString(), Description = Description(f) })
                    : t.GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute))).Select(p => new { p.Name, Type = Name(p.PropertyType), Description = Description(p) })
            })
        };
    }
}
