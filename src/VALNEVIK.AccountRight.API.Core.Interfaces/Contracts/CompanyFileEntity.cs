using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
	/// <summary>
	/// The empty namespace keeps data-contract output free of any XML namespace.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "")]
	public class CompanyFileEntity
	{
		[DataMember]
		public Guid Id { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string LibraryPath { get; set; }

		[DataMember]
		public string ProductVersion { get; set; }

		[DataMember]
		public ProductLevel ProductLevel { get; set; }

		[DataMember]
		public DateTime? CheckedOutDate { get; set; }

		[DataMember]
		public string CheckedOutBy { get; set; }

		[DataMember]
		public Uri Uri { get; set; }

		[DataMember]
		public CountryCode Country { get; set; }

		[DataMember]
		public Guid? LauncherId { get; set; }

		/// <summary>
		/// True only when LauncherId has a value, so a null id is treated as absent.
		/// </summary>
		public bool SerializeLauncherId()
		{
			return LauncherId.HasValue;
		}


		[DataMember]
		public string SerialNumber { get; set; }

		/// <summary>
		/// Null and empty serial numbers are both treated as absent.
		/// </summary>
		public bool SerializeSerialNumber()
		{
			return !string.IsNullOrEmpty(SerialNumber);
		}

		/// <summary>
		/// Excluded from data-contract output even though its neighbours are data members.
		/// </summary>
		[IgnoreDataMember]
		public string DataCentreLocationCode { get; set; }

		/// <remarks>
		/// Tell the json serializor to always exclude the DataCentreLocationCode. this property is a 
		/// convenience getter for downstream systems. the translator will handle the now "non optional" 
		/// building of the Uri thus the transmission into a AROD is not needed. the transmission into 
		/// huxley two is not used either so it is safe to remove. 
		/// </remarks>
		public bool SerializeDataCentreLocationCode()
		{
			return false;
		}
	}
}
