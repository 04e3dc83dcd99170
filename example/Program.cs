/*
 * Builds a device with two connections and credentials, and a scheduled task whose device filter
 * gets two IDs. It sends each through DataContractSerializer in memory, prints what came back, and
 * prints whether each copy Equals its original.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using BusinessObjects;

namespace Example
{
    /// <summary>
    /// Plays the part of a WCF service: sends a device and a scheduled task across
    /// the wire with DataContractSerializer and reads them back.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            DeviceVO device = new DeviceVO();
            device.ID = Guid.NewGuid();
            device.ConnectionVOs.Add(new ConnectionVO { ID = Guid.NewGuid(), IPAddress = "10.0.0.5", MacAddress = "00-11-22-33-44-55" });
            device.ConnectionVOs.Add(new ConnectionVO { ID = Guid.NewGuid(), IPAddress = "10.0.0.6", MacAddress = "00-11-22-33-44-66" });
            device.CredentialsVO = new CredentialsVO { ID = Guid.NewGuid(), AdminPassword = "secret" };

            ScheduledTaskVO task = new ScheduledTaskVO();
            task.ID = Guid.NewGuid();
            task.Name = "Nightly assessment";
            task.QueryFilterDeviceVO.AddDeviceID(device.ID);
            // The filter gets one ID that matches the device and one that matches nothing.
            task.QueryFilterDeviceVO.AddDeviceID(Guid.NewGuid());

            DeviceVO deviceBack = SendAndReceive(device);
            ScheduledTaskVO taskBack = SendAndReceive(task);

            Console.WriteLine("Device connections:" + deviceBack.ConnectionInfoString());
            Console.WriteLine("Device IDs in the task's filter: " + taskBack.QueryFilterDeviceVO.DeviceIDs.Count);
            Console.WriteLine("Device equals its original: " + deviceBack.Equals(device));
            Console.WriteLine("Task equals its original: " + taskBack.Equals(task));
        }

        private static T SendAndReceive<T>(T vo)
        {
            // The serializer is built for the static type T.
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            using (MemoryStream wire = new MemoryStream())
            {
                serializer.WriteObject(wire, vo);
                // This rewinds to the first written byte. Without it, ReadObject would start at
                // the end of the stream and fail.
                wire.Position = 0;
                // ReadObject returns object, so the result is cast back to T.
                return (T)serializer.ReadObject(wire);
            }
        }
    }
}
