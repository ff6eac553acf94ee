/*
 * Pairs one ESpecialParameter key with its value kept as a string, so every parameter's value
 * travels as text whatever its meaning.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MOM.External.API.Objects
{
    [DataContract]
    [Description("")]
    public class SpecialParameter
    {
        [DataMember]
        [Description("ESpecialParameter", "SpecialParameter.Parameter")]
        public virtual ESpecialParameter Parameter { get; set; }

        [DataMember]
        [Description("Wartość", "SpecialParameter.Value")]
        public virtual string Value { get; set; }
    }
}
