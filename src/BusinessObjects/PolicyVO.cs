using System;

using System.Runtime.Serialization;
using Common;

namespace BusinessObjects
{
    /// <summary>
    /// This Class maintains Policy information 
    /// </summary>

    [DataContract]
    public class PolicyVO
    {
        # region Constructor

        public PolicyVO()
        {
        }

        public PolicyVO(PolicyVO o)
        {
            // A full copy, so the version is taken too.
            this.CopyFrom(o, true);
        }
        #endregion

        /// <summary>
        /// Copy the contents from another policy.
        /// 1. There are two arguments to this method, one is the policy which will be copied
        /// 2. the other argument indicates whether version of the copied policy has to be copied.
        /// </summary>
        /// <param name="o"></param>
        /// <param name="copyVersionFlag"></param>
        public void CopyFrom(PolicyVO o, bool copyVersionFlag)
        {
            // The metadata is copied into this instance's existing PolicyMetaDataVO rather than
            // replaced. Holders of that object see the new values, and the copy never shares
            // metadata with o. With copyVersionFlag false this DBVersion stays, e.g. 3 stays 3
            // when o has 7.
            this.policyXML = o.PolicyXML;
            this.policyMetaDataVO.CopyFromVO(o.PolicyMetaDataVO, copyVersionFlag);
        }

        public override int GetHashCode()
        {
            // Hash uses only the metadata while Equals also compares PolicyXML; policies that are
            // equal still hash alike.
            return this.policyMetaDataVO.GetHashCode();
        }

        /// <summary>
        /// Determines whether two objects have the same metadata ID and policy XML.
        /// </summary>
        /// <param name="o">The other object.</param>
        /// <returns>true if two objects have the same metadata ID and policy XML; otherwise false</returns>
        public override bool Equals(object o)
        {
            if (o == null || GetType() != o.GetType())
            {
                return false;
            }

            // uses the Equals method of PolicyMetaDataVO class
            if (!this.policyMetaDataVO.Equals(((PolicyVO)o).PolicyMetaDataVO))
            {
                return false;
            }

            // Throws NullReferenceException if PolicyXML was set to null; the field starts as
            // string.Empty.
            if (!this.policyXML.Equals(((PolicyVO)o).PolicyXML))
            {
                return false;
            }

            return true;
        }

        public override string ToString()
        {
            // The policy's name, from metadata, is what lists and log lines show for it.
            return this.policyMetaDataVO.Name;
        }

        #region propertyMembers

        [DataMember]
        public string PolicyXML
        {
            get { return this.policyXML; }
            set { this.policyXML = value; }
        }

        [DataMember]
        public PolicyMetaDataVO PolicyMetaDataVO
        {
            get { return this.policyMetaDataVO; }
            set { this.policyMetaDataVO = value; }
        }

        #endregion


        #region privateMembers

        private string policyXML = string.Empty;
        private PolicyMetaDataVO policyMetaDataVO = new PolicyMetaDataVO();

        #endregion
    }
}
