using System.Runtime.Serialization;

// Written from its caller: ReasonValueVO creates one from a contents type and
// a value type, and passes it on the wire as a data member.
namespace Common
{
    [DataContract]
    public class LabelValue
    {
        public LabelValue(ValueContentsType contentsType, ValueTypeType valueType)
        {
            this.contentsType = contentsType;
            this.valueType = valueType;
        }

        #region Public Properties

        [DataMember]
        public ValueContentsType ContentsType
        {
            get { return contentsType; }
            set { contentsType = value; }
        }

        [DataMember]
        public ValueTypeType ValueType
        {
            get { return valueType; }
            set { valueType = value; }
        }

        #endregion

        #region Private Data Members

        private ValueContentsType contentsType;
        private ValueTypeType valueType;

        #endregion
    }
}
