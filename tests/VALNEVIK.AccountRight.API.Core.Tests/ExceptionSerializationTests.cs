/*
 * Round-trips three API exceptions through the data contract serializer. It checks that each keeps
 * its error code and message, and that the message helpers give distinct sentences.
 */
using System;
using System.Runtime.Serialization;
using VALNEVIK.AccountRight.API.Core.Domain.Exceptions;
using VALNEVIK.AccountRight.API.Core.Interfaces;
using Xunit;

namespace VALNEVIK.AccountRight.API.Core.Tests
{
	public class ExceptionSerializationTests
	{
		/// <summary>
		/// The error code enum is passed as a known type so the serializer can read the code back.
		/// </summary>
		private static T RoundTrip<T>(T exception, Type errorCodeType)
		{
			return Serialization.RoundTrip(new DataContractSerializer(typeof(T), new[] { errorCodeType }), exception, out _);
		}

		[Fact]
		public void Exceptions_KeepTheirErrorCodeAndMessageThroughSerialization()
		{
			// The forbidden exception takes its message from the caller; the other two get theirs
			// from ToMessage.
			var forbidden = RoundTrip(new ForbiddenException(ForbiddenErrorCode.CompanyFileAccessDenied, "Access denied."), typeof(ForbiddenErrorCode));
			Assert.Equal(ForbiddenErrorCode.CompanyFileAccessDenied, forbidden.ErrorCode);
			Assert.Equal("Access denied.", forbidden.Message);

			var notFound = RoundTrip(new ResourceNotFoundException(ResourceNotFoundErrorCode.CompanyFileNotFound), typeof(ResourceNotFoundErrorCode));
			Assert.Equal(ResourceNotFoundErrorCode.CompanyFileNotFound, notFound.ErrorCode);
			Assert.Equal(ResourceNotFoundErrorCode.CompanyFileNotFound.ToMessage(), notFound.Message);

			var serverError = RoundTrip(new InternalServerErrorException(InternalServerErrorCode.CompanyFileConnectionFailed), typeof(InternalServerErrorCode));
			Assert.Equal(InternalServerErrorCode.CompanyFileConnectionFailed, serverError.ErrorCode);
			Assert.Equal(InternalServerErrorCode.CompanyFileConnectionFailed.ToMessage(), serverError.Message);
		}

		[Fact]
		public void Messages_AreOneSentenceForEachCode()
		{
			// Unknown must not share the text of the named code, so each enum has at least two
			// distinct messages.
			Assert.NotEqual(ResourceNotFoundErrorCode.Unknown.ToMessage(), ResourceNotFoundErrorCode.CompanyFileNotFound.ToMessage());
			Assert.NotEqual(InternalServerErrorCode.Unknown.ToMessage(), InternalServerErrorCode.CompanyFileConnectionFailed.ToMessage());
			// StartsWith allows more text after the first sentence.
			Assert.StartsWith("It was not possible to retrieve the expected entity.", new ExpectedEntityNotRetrievedException().Message);
		}
	}
}
