/*
 * Carries one file to attach to another object. For and ForId name the target, Name and FileName
 * label it, and ContentBase64 holds the whole file as Base64 text.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MOM.External.API.Objects;

[DataContract()]
[Description("")]
public class Attachment
{
    [DataMember]
    [Description("Your \"Identification number/code/(whatever you have)\" for this attachment.\nThe client provides the API. \nRequired")]
    public virtual String Id { get; set; }

    [DataMember]
    [Description("System value.")]
    public virtual Guid? PridelioId { get; set; }

    [DataMember]
    [Description("The type of the object in question. Check the Enum AttachmentFor.\nThe client provides the API. \nRequired")]
    public virtual AttachmentFor For { get; set; }

    [DataMember]
    [Description("The ID of the object to which this attachment is to be added.\nThe client provides the API. \nRequired")]
    public virtual String ForId { get; set; }

    [DataMember]
    [Description("The name or description of the attachment.\nThe client provides the API. \nRequired")]
    public virtual String Name { get; set; }

    [DataMember]
    [Description("File name.\nThe client provides the API. \nRequired")]
    public virtual String FileName { get; set; }

    /// <summary>
    /// Base64 turns every 3 bytes into 4 characters, so a 3 MB file arrives as a string of about 4
    /// MB held in memory at once.
    /// </summary>
    [DataMember]
    [Description("File encoded in Base64.\nThe client provides the API. \nRequired")]
    public virtual String ContentBase64 { get; set; }

    /// <summary>
    /// Type is nullable, so a payload can omit the attachment type code entirely.
    /// </summary>
    [DataMember]
    [Description("Attachment type\n0 - Other\n1 - Photo\n2 - DiscrepancyProtocol\n5 - Label\n6 - DamageProtocol")]
    public virtual int? Type { get; set; }
}
