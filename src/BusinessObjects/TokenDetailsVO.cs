/*
 * Serializable token record: the token string with its type and usage type, record state, DB
 * version and ID, and creation and expiry times. A new instance stamps both times from the local
 * clock, the copy constructor duplicates all eight values, and equality and hashing use only ID.
 */
using System;
using System.Runtime.Serialization;
using Common;

namespace BusinessObjects
{
    /// <summary>
    /// Summary description for TokenDetails
    /// </summary>

    [DataContract]
    public class TokenDetailsVO
    {
        #region Constructors
        /// <summary>
        /// The field initializers run first and already set both times to DateTime.Now; this body
        /// reads the local clock again and overwrites them, ExpiryTime just after CreatedTime, so
        /// both start at the moment of construction. Deserialization by DataContractSerializer runs
        /// neither this body nor the initializers.
        /// </summary>
        public TokenDetailsVO()
        {
            this.createdTime = DateTime.Now;
            this.expiryTime = DateTime.Now;
        }

        /// <summary>
        /// Copies all eight fields; a null source throws NullReferenceException.
        /// </summary>
        public TokenDetailsVO(TokenDetailsVO o)
        {
            this.id = o.ID;
            this.dbVersion = o.DBVersion;
            this.state = o.State;
            this.tokenType = o.TokenType;
            this.token = o.Token;
            this.tokenUsageType = o.TokenUsageType;
            this.createdTime = o.CreatedTime;
            this.expiryTime = o.ExpiryTime;
        }

        #endregion

        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        /// <summary>
        /// Determines whether two objects have the same ID.
        /// </summary>
        /// <param name="o">The other object.</param>
        /// <returns>true if two objects have the same ID; otherwise false</returns>
        public override bool Equals(object o)
        {
            if (o == null || GetType() != o.GetType())
            {
                return false;
            }

            // Token text, types and times are ignored; two records with the same ID are equal even
            // when their tokens or expiry times differ.
            if (!this.ID.Equals(((TokenDetailsVO)o).ID))
            {
                return false;
            }

            return true;
        }

        #region propertyMembers

        [DataMember]
        public Guid ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        [DataMember]
        public long DBVersion
        {
            get { return this.dbVersion; }
            set { this.dbVersion = value; }
        }

        [DataMember]
        public Common.State State
        {
            get { return this.state; }
            set { this.state = value; }
        }

        [DataMember]
        public Common.TokenType TokenType
        {
            get { return this.tokenType; }
            set { this.tokenType = value; }
        }

        [DataMember]
        public string Token
        {
            get { return this.token; }
            set { this.token = value; }
        }

        [DataMember]
        public Common.TokenUsageType TokenUsageType
        {
            get { return this.tokenUsageType; }
            set { this.tokenUsageType = value; }
        }

        [DataMember]
        public DateTime CreatedTime
        {
            get { return this.createdTime; }
            set { this.createdTime = value; }
        }

        [DataMember]
        public DateTime ExpiryTime
        {
            get { return this.expiryTime; }
            set { this.expiryTime = value; }
        }

        #endregion
        #region privateMembers
        private Guid id = new Guid();
        private long dbVersion;
        private Common.State state = Common.State.Active;
        /// <summary>
        /// TokenType and TokenUsageType have no initializer, so a new record holds each enum's
        /// default value until set.
        /// </summary>
        private Common.TokenType tokenType;
        private string token = string.Empty;
        private Common.TokenUsageType tokenUsageType;
        private DateTime createdTime = DateTime.Now;
        private DateTime expiryTime = DateTime.Now; 

        #endregion
    }
}
