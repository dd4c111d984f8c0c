/*
 * Returns canned tax-form data for the tax forms service. GetTaxForms ignores its account and type
 * arguments and always lists the same two 1099-INT forms. Both forms point at one document link,
 * taken from an environment variable or a fixed fallback. Acknowledging a form only reports OK.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Mocks.Api.Services
{
    public class TaxFormsServiceMock : BaseModelMock, ITaxFormsService
    {
        // The documents are served from this machine: VALVALOR_DOCUMENT_URL names where.
        static readonly string DummyPdfLink = System.Environment.GetEnvironmentVariable("VALVALOR_DOCUMENT_URL") ?? "https://www.w3.org/WAI/ER/tests/xhtml/testfiles/resources/pdf/dummy.pdf";

        /// <summary>
        /// StampDate takes the local time at the moment of the call, so it differs on every call,
        /// while AccountNumber is always "0".
        /// </summary>
        public Task<TaxFormResponse> GetTaxForms(long accountId, string taxFormType, CancellationToken cancellationToken = default(CancellationToken))
        {
            var response = new TaxFormResponse
            {
                StatusCode = HttpStatusCode.OK,
                Payload = new TaxFormResponsePayload
                {
                    AccountNumber = "0",
                    StampDate = DateTime.Now,
                    TaxForms = new List<TaxForm>
                    {
                        new TaxForm()
                        {
                            // The link is a static readonly field, read once when the type is
                            // first used, so changing the environment variable later has no effect
                            // in a running process. The 2020 form is neither viewed nor
                            // acknowledged while the 2019 form is both, which gives callers one
                            // form in each state.
                            DocumentLink = DummyPdfLink,
                            Year = "2020",
                            FormType = TaxFormType.Tax1099int,
                            Acknowledged = false,
                            Viewed = false
                        },
                        new TaxForm()
                        {
                            DocumentLink = DummyPdfLink,
                            Year = "2019",
                            FormType = TaxFormType.Tax1099int,
                            Acknowledged = true,
                            Viewed = true
                        }
                    }
                }
            };

            // A new response and form list are built on each call, so a caller may edit them
            // without affecting later results.
            return Task.FromResult(response);
        }

        public Task<ResponseBase> AcknowledgeTaxForm(TaxFormAcknowledgement taxFormAcknowledgement, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The acknowledgement is never checked, and a new OK response is created on each call
            // rather than shared.
            return Task.FromResult(new ResponseBase { StatusCode = HttpStatusCode.OK });
        }
    }
}
