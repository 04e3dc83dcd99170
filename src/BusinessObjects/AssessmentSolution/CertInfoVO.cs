/*
 * Data contract that describes a certificate: mostly plain strings, a private-key flag, and a list
 * of Extension entries. The constructor stores the friendly name, subject name and thumbprint as
 * given and creates an empty extension list. Every other string property starts null, except
 * SimpleName, which starts empty. DataContractSerializer runs neither the constructor nor the
 * field initializers, so a deserialized instance holds only what the payload carried, and
 * Extensions may be null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BusinessObjects
{
    [DataContract]
    public class CertInfoVO
    {
        private string friendlyName = string.Empty;
        private string subjectName = string.Empty;
        private string thumbprint = string.Empty;
        /// <summary>
        /// Not set by the constructor, so it stays empty until assigned through SimpleName.
        /// </summary>
        private string simpleName = string.Empty;

        /// <summary>
        /// fName, sName and thumb are stored without checks, so null arguments leave those
        /// properties null despite the empty-string initializers.
        /// </summary>
        public CertInfoVO(string fName, string sName, string thumb)
        {
            friendlyName = fName;
            subjectName = sName;
            thumbprint = thumb;
            // Created here so that callers can add entries straight after construction without a
            // null check.
            Extensions = new List<Extension>();
        }

        [DataMember]
        public string FriendlyName
        {
            get { return friendlyName; }
            set { friendlyName = value; }
        }

        [DataMember]
        public string SubjectName
        {
            get { return subjectName; }
            set { subjectName = value; }
        }

        [DataMember]
        public string Thumbprint
        {
            get { return thumbprint; }
            set { thumbprint = value; }
        }

        [DataMember]
        public string Issuer { get; set; }

        [DataMember]
        public string IssuedTo { get; set; }

        [DataMember]
        public string NotAfter { get; set; }

        [DataMember]
        public string NotBefore { get; set; }

        [DataMember]
        public string PublicKey { get; set; }

        [DataMember]
        public string PublicKeyAlgorithmSize { get; set; }

        [DataMember]
        public string PublicKeyAlgorithm { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string SignatureAlgorithm { get; set; }

        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public bool HasPrivateKey { get; set; }

        [DataMember]
        public IList<Extension> Extensions { get; set; }

        [DataMember]
        public string SimpleName
        {
            get { return simpleName; }
            set { simpleName = value; }
        }
    }

    /// <summary>
    /// One extension entry of a certificate: its field name, its value as text, and whether it is
    /// marked critical.
    /// </summary>
    [DataContract]
    public class Extension
    {

        [DataMember]
        public string Field { get; set; }
        [DataMember]
        public string Value { get; set; }
        [DataMember]
        public bool IsCritical { get; set; }
    }
}
