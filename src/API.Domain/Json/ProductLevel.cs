/*
 * Data contract for a product level that holds a numeric Code; Name is derived from Code as a
 * ProductLevelType.
 */
using System;
using System.Runtime.Serialization;

namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
	[Serializable]
	[DataContract]
	public class ProductLevel
	{
		[DataMember]
		public int Code { get; set; }

		[DataMember]
		public ProductLevelType Name
		{
			get
			{
				try
				{
					return (ProductLevelType)Enum.ToObject(typeof(ProductLevelType), Code);
				}
				catch(Exception exception)
				{
					throw new Exception(string.Format("Product level type: {0} not exists", Code), exception);
				}
			}
			// Assignments are discarded, so Name always reflects Code.
			set { }
		}
	}
}
