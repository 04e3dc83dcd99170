/*
 * Gathers counters from a device import as a data-contract object and formats them for logging
 * through DebugInfo. The class enforces no relation between the counts.
 */
using System.Text;
using System.Runtime.Serialization;

namespace BusinessObjects
{
	[DataContract]
	public class DeviceImportResultsVO
	{
		private int processedDevicesCount = 0;
		private int newDevicesCount = 0;
		private int addedDevicesCount = 0;
		private int devicesLicensedCount =0;
		private int devicesNotLicensedCount = 0;
		
		public DeviceImportResultsVO()
		{
		}
		
		/// <summary>
		/// Builds one line that begins with a space and separates fields with two spaces. For
		/// counts 5, 2, 1, 3 and 2 it returns " processed devices: 5  new: 2  added: 1  # licensed:
		/// 3  not licensed: 2".
		/// </summary>
		public string DebugInfo()
		{
			StringBuilder sb = new StringBuilder().Append(" processed devices: ").Append(processedDevicesCount);
			sb.Append("  new: ").Append(newDevicesCount).Append("  added: ").Append(addedDevicesCount);
			sb.Append("  # licensed: ").Append(devicesLicensedCount).Append("  not licensed: ").Append(devicesNotLicensedCount);
			return sb.ToString();
		}
		
		#region Properties
		
		[DataMember]
		public int ProcessedDevicesCount
		{
			set { processedDevicesCount = value; }
			get { return processedDevicesCount; }
		}
		
		[DataMember]
		public int NewDevicesCount
		{
			set { newDevicesCount = value; }
			get { return newDevicesCount; }
		}
		
		[DataMember]
		public int AddedDevicesCount
		{
			set { addedDevicesCount = value; }
			get { return addedDevicesCount; }
		}
		
		[DataMember]
		public int DevicesNotLicensedCount
		{
			set { devicesNotLicensedCount = value; }
			get { return devicesNotLicensedCount; }
		}
		
		[DataMember]
		public int DevicesLicensedCount
		{
			set { devicesLicensedCount = value; }
			get { return devicesLicensedCount; }
		}
		
		#endregion
	}
}
