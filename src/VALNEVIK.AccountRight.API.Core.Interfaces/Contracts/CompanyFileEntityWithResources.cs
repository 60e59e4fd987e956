/*
 * Data contract that pairs one CompanyFileEntity with a list of resource URIs, serialized with an
 * empty namespace.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
	[DataContract(Namespace = "")]
	public class CompanyFileEntityWithResources
	{
		[DataMember]
		public CompanyFileEntity CompanyFile { get; set; }

		[DataMember]
		public List<Uri> Resources { get; set; }
	}
}
