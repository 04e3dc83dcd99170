/*
 * Carries a task's name, Guid, start time and status as a serializable value object with a copy
 * constructor.
 */
using System;
using Common;
using System.Runtime.Serialization;

namespace BusinessObjects
{
    /// <summary>
    /// Does not override Equals or GetHashCode, so two instances compare by reference even when
    /// every field matches.
    /// </summary>
    [DataContract]
    public class TaskInfoVO : Object
    {
        private string name = string.Empty;
        private Guid guid;
        private TaskStatus threadStatus = TaskStatus.Unspecified;
        /// <summary>
        /// Has no initializer, so a default instance holds default(DateTime).
        /// </summary>
        private DateTime startTime;

        // Default Ctor
        public TaskInfoVO()
        {
        }

        // Copy Ctor
        public TaskInfoVO(TaskInfoVO o)
        {
            name = o.Name;
            guid = o.Guid;
            startTime = o.StartTime;
            threadStatus = o.Status;
        }

        [DataMember]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [DataMember]
        public Guid Guid
        {
            get { return guid; }
            set { guid = value; }
        }

        [DataMember]
        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        [DataMember]
        public TaskStatus Status
        {
            get
            {
                // The backing field is threadStatus while the property is Status; the copy
                // constructor reads Status, which returns this field.
                return threadStatus;
            }
            set
            {
                threadStatus = value;
            }
        }
    }
}
