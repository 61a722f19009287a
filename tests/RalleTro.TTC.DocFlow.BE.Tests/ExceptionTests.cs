/*
 * Checks the document-flow exception types. AddDocumentToPackException keeps its own snapshot of
 * the inner exceptions it is given and prints each of them. CannotRemovePackageChainsException
 * joins the labels of its chains. Only some ExchangeDirectionException constructors fill the
 * async-output message. Several exception types keep their type, message and inner exception
 * through a binary round trip done by BinaryRoundTrip.Of.
 */
using System;
using System.Collections.Generic;
using RalleTro.TTC.Common.BE;
using RalleTro.TTC.Common.Exceptions;
using RalleTro.TTC.DocFlow.BE.Exceptions;
using Xunit;

namespace RalleTro.TTC.DocFlow.BE.Tests
{
    public class ExceptionTests
    {
        [Fact]
        public void InnerExceptionsAreCopiedAndEachIsPrinted()
        {
            var inner = new List<Exception> { new InvalidOperationException("first"), new FormatException("second") };
            var exception = new AddDocumentToPackException("import failed", true) { InnerExceptions = inner };
            // This item is added after the assignment, so the count of 2 below shows the setter
            // took a copy instead of keeping the caller's list.
            inner.Add(new Exception("later"));

            Assert.Equal(2, exception.InnerExceptions.Count);
            // ToString on the collection itself gives the numbered dump. Entries are counted from
            // zero, and each shows its type and its message.
            var text = exception.InnerExceptions.ToString();
            Assert.Contains("Exception[0]:", text);
            Assert.Contains("Type: System.InvalidOperationException", text);
            Assert.Contains("Message: second", text);
            Assert.DoesNotContain("later", text);
            // The exception was built with true as the second constructor argument, and it reports
            // itself as a content warning.
            Assert.True(exception.IsContentWarning());

            // Assigning null leaves an empty collection rather than null.
            exception.InnerExceptions = null;
            Assert.Empty(exception.InnerExceptions);
        }

        [Fact]
        public void PackageChainsAreJoinedByLabel()
        {
            var exception = new CannotRemovePackageChainsException("cannot remove");
            // With no chains set, the joined text is an empty string, not null.
            Assert.Equal(string.Empty, exception.PackageChainsAsString);

            exception.PackageChains = new List<GenericEntity> { new GenericEntity { Label = "A" }, new GenericEntity { Label = "B" } };

            Assert.Equal("A, B", exception.PackageChainsAsString);
        }

        [Fact]
        public void ExchangeDirectionMessageGoesToAsyncOutput()
        {
            Assert.Equal("wrong direction", new ExchangeDirectionException("wrong direction").CustomMessageForAsyncOutput);
            // The message also reaches CustomMessageForAsyncOutput when an inner exception is
            // passed. The parameterless constructor and the base DocFlowException leave it null.
            Assert.Equal("inner", new ExchangeDirectionException("inner", new Exception()).CustomMessageForAsyncOutput);
            Assert.Null(new ExchangeDirectionException().CustomMessageForAsyncOutput);
            Assert.Null(new DocFlowException("plain").CustomMessageForAsyncOutput);
        }

        [Fact]
        public void ExceptionsSurviveBinarySerialization()
        {
            // The result is typed as the base class, and the assertion below shows the concrete
            // subtype survives deserialization.
            NotSupportedFunctionalityException restored = BinaryRoundTrip.Of<NotSupportedFunctionalityException>(
                new ReglamentNotSupportedException("not supported", new InvalidOperationException("cause")));

            Assert.IsType<ReglamentNotSupportedException>(restored);
            Assert.Equal("not supported", restored.Message);
            Assert.Equal("cause", restored.InnerException.Message);
            Assert.Equal("RalleTro.TTC.DocFlow.BE.Exceptions.NegotiationException",
                BinaryRoundTrip.Of(new NegotiationException("n")).GetType().FullName);
            Assert.Equal("missing", BinaryRoundTrip.Of(new DocFlowNotFoundException("id-1", "missing")).Message);
        }
    }
}
