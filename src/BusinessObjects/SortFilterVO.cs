/*
 * Describes one sort setting as a serializable value object: a table-and-field name string and an
 * LSSortOrder, along with ID, version and state. Equality and hashing depend on ID alone.
 */
using System;
using System.Runtime.Serialization;
using Common;
using System.Xml.Serialization;
namespace BusinessObjects
{
    [DataContract]
    public class SortFilterVO : Object
    {
        // private properties
        private long dbVersion;

        private Guid id = Guid.Empty;

        private State state = State.Created;

        /// <summary>
        /// Has no initializer, so TableAndFieldName is null on a default instance, unlike the
        /// string.Empty defaults used for strings elsewhere.
        /// </summary>
        private string tableAndFieldName;

        private LSSortOrder type = LSSortOrder.Unspecified;

        // Default Ctor
        public SortFilterVO()
        {
        }

        // Copy Ctor
        public SortFilterVO(SortFilterVO o)
        {
            id = o.ID;
            dbVersion = o.DBVersion;
            state = o.State;
            tableAndFieldName = o.TableAndFieldName;
            // Reads the source's private type field directly, which gives the same value as its
            // Type property.
            type = o.type;
        }

        public override bool Equals(object o)
        {
            if (o == null || this.GetType() != o.GetType())
            {
                return false;
            }

            // Two filters with the same ID are equal even if they name different fields or sort
            // orders.
            if (!ID.Equals(((SortFilterVO)o).ID))
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        // public getter and setters for all these properties
        [DataMember]
        public Guid ID
        {
            get { return id; }
            set { id = value; }
        }

        [DataMember]
        public long DBVersion
        {
            get { return dbVersion; }
            set { dbVersion = value; }
        }

        [DataMember]
        public State State
        {
            get { return state; }
            set { state = value; }
        }

        [DataMember]
        public string TableAndFieldName
        {
            get { return tableAndFieldName; }
            set { tableAndFieldName = value; }
        }

        [DataMember]
        public LSSortOrder Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
