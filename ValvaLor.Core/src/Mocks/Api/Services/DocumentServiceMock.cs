/*
 * Stands in for the document service with fixed statement, notice and document lists and bare OK
 * replies. The only input that changes an answer is the account id passed to
 * GetStatementsAndDocuments: id 5 takes its own branch, and every other id, including zero and
 * negatives, gets the default set. Most links come from a static field read once when the type is
 * initialized, from the VALVALOR_DOCUMENT_URL environment variable, with a fixed PDF link used
 * when the variable is unset. An empty variable value is kept as is, since ?? only replaces null.
 * Nothing is stored between calls.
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
	/// <summary>
	/// Every method returns an already-completed task, so an awaiting caller continues
	/// synchronously and cancellation has no effect.
	/// </summary>
	public class DocumentServiceMock : BaseModelMock, IDocumentService
    {
        // The documents are served from this machine: VALVALOR_DOCUMENT_URL names where.
        static readonly string DummyPdfLink = System.Environment.GetEnvironmentVariable("VALVALOR_DOCUMENT_URL") ?? "https://www.w3.org/WAI/ER/tests/xhtml/testfiles/resources/pdf/dummy.pdf";


		/// <summary>
		/// Only the status code is set. Any PDF content on the response stays at whatever the
		/// response type defaults to.
		/// </summary>
		public Task<DirectDepositPrintPdfResponse> GetDirectDepositForm(CancellationToken cancellationToken = default(CancellationToken))
        {
            var response = new DirectDepositPrintPdfResponse
            {
				StatusCode = HttpStatusCode.OK,
            };

            return Task.FromResult(response);
        }

        /// <summary>
        /// Builds fresh lists on every call, so a caller may modify what it receives without
        /// affecting later calls.
        /// </summary>
        public Task<StatementsDocumentsResponse> GetStatementsAndDocuments(long accountId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Declared without a value. Each branch below assigns it before returning.
            StatementsDocumentsResponse response;

            // Account 5 differs from the default only in its document sections. Documents is empty
            // and PromissoryNotes holds one entry, while statements and notices match the default
            // branch.
            if (accountId == 5)
            {
                response = new StatementsDocumentsResponse
                {
                    StatusCode = HttpStatusCode.OK,
                    Statements = new List<Statement>()
                    {
                        new Statement
                        {
                            // Seven statements a month apart, newest first. All of them share one
                            // account number and the shared link from the static field.
                            AccountNumber = 123457890L,
                            Date = new DateTime(2019, 02,04),
                            DocumentLink = DummyPdfLink
                        },
                        new Statement
                        {
                            AccountNumber = 123457890L,
                            Date = new DateTime(2019, 01,04),
                            DocumentLink = DummyPdfLink
                        },
                        new Statement
                        {
                            AccountNumber = 123457890L,
                            Date = new DateTime(2018, 12,04),
                            DocumentLink = DummyPdfLink
                        },
                        new Statement
                        {
                            AccountNumber = 123457890L,
                            Date = new DateTime(2018, 11,04),
                            DocumentLink = DummyPdfLink
                        },
                        new Statement
                        {
                            AccountNumber = 123457890L,
                            Date = new DateTime(2018, 10,04),
                            DocumentLink = DummyPdfLink
                        },
                        new Statement
                        {
                            AccountNumber = 123457890L,
                            Date = new DateTime(2018, 09,04),
                            DocumentLink = DummyPdfLink
                        },
                        new Statement
                        {
                            AccountNumber = 123457890L,
                            Date = new DateTime(2018,08,04),
                            DocumentLink = DummyPdfLink
                        },
                        
                    },
                    Notices = new List<Notice>
                    {
                        new Notice
                        {
                            // Three notices, newest first. Only the first uses the shared link,
                            // and the other two use fixed links. The middle one is marked viewed
                            // and the others unviewed, so both states reach the caller. Their
                            // account number differs from the one on the statements.
                            AccountNumber = 1,
                            Date = new DateTime(2019, 07, 18),
                            DocumentLink = DummyPdfLink,
                            Name = "Notice title w/ date (07/18/19)",
                            HasBeenViewed = false
                        },
                        new Notice
                        {
                            AccountNumber = 1,
                            Date = new DateTime(2019, 06, 18),
                            DocumentLink = "http://www.orimi.com/pdf-test.pdf",
                            Name = "Notice title w/ date (06/18/19)",
                            HasBeenViewed = true
                        },
                        new Notice
                        {
                            AccountNumber = 1,
                            Date = new DateTime(2019, 05, 18),
                            DocumentLink = "https://s1.q4cdn.com/806093406/files/doc_downloads/test.pdf",
                            Name = "Notice title w/ date (05/18/19)",
                            HasBeenViewed = false
                        }
                    },
                    Documents = new List<StaticDocument>(),
                    PromissoryNotes = new List<ProspectDocumentStream>()
                    {
                        new ProspectDocumentStream
                        {
                            // The promissory note carries only a document name. No other field of
                            // the stream or its document is set here.
                            Document = new ProspectDocument
                            {
                                Name = "Loan Account Disclosure and Promissory Note"
                            }
                        }
                    }
                };

                // Returns early, so the default lists below are never built for this account.
                return Task.FromResult(response);
            }

            // Default answer for every account id other than 5.
            response = new StatementsDocumentsResponse
            {
                StatusCode = HttpStatusCode.OK,
                Statements = new List<Statement>()
                {
                    new Statement
                    {
                        // Same seven statements as the account-5 branch. A change here has to be
                        // repeated there to keep the two branches alike.
                        AccountNumber = 123457890L,
                        Date = new DateTime(2019, 02,04),
                        DocumentLink = DummyPdfLink
                    },
                    new Statement
                    {
                        AccountNumber = 123457890L,
                        Date = new DateTime(2019, 01,04),
                        DocumentLink = DummyPdfLink
                    },
                    new Statement
                    {
                        AccountNumber = 123457890L,
                        Date = new DateTime(2018, 12,04),
                        DocumentLink = DummyPdfLink
                    },
                    new Statement
                    {
                        AccountNumber = 123457890L,
                        Date = new DateTime(2018, 11,04),
                        DocumentLink = DummyPdfLink
                    },
                    new Statement
                    {
                        AccountNumber = 123457890L,
                        Date = new DateTime(2018, 10,04),
                        DocumentLink = DummyPdfLink
                    },
                    new Statement
                    {
                        AccountNumber = 123457890L,
                        Date = new DateTime(2018, 09,04),
                        DocumentLink = DummyPdfLink
                    },
                    new Statement
                    {
                        AccountNumber = 123457890L,
                        Date = new DateTime(2018,08,04),
                        DocumentLink = DummyPdfLink
                    },

                },
                Notices = new List<Notice>
                {
                    new Notice
                    {
                        // Same three notices as the account-5 branch, including which one is
                        // marked viewed.
                        AccountNumber = 1,
                        Date = new DateTime(2019, 07, 18),
                        DocumentLink = DummyPdfLink ,
                        Name = "Notice title w/ date (07/18/19)",
                        HasBeenViewed = false
                    },
                    new Notice
                    {
                        AccountNumber = 1,
                        Date = new DateTime(2019, 06, 18),
                        DocumentLink = "http://www.orimi.com/pdf-test.pdf" ,
                        Name = "Notice title w/ date (06/18/19)",
                        HasBeenViewed = true
                    },
                    new Notice
                    {
                        AccountNumber = 1,
                        Date = new DateTime(2019, 05, 18),
                        DocumentLink = "https://s1.q4cdn.com/806093406/files/doc_downloads/test.pdf" ,
                        Name = "Notice title w/ date (05/18/19)",
                        HasBeenViewed = false
                    }
                },
                Documents = new List<StaticDocument>()
                {
                    new StaticDocument
                    {
                        // Five static documents: one of type Deposit and four of type Disclosures,
                        // all with the same date. The second entry has a null link, so callers
                        // receive one document without a link. PromissoryNotes is not set in this
                        // branch, so it keeps the response type's default.
                        Name = "Deposit Slip",
                        DocumentLink = "https://files.example/public/deposit-slip.pdf",
                        DocumentType = StaticDocumentType.Deposit,
                        Date = new DateTime(2018, 06, 04)
                    },
                    new StaticDocument
                    {
                        Name = "Account Disclosures / Terms and Conditions",
                        DocumentLink = null,
                        DocumentType = StaticDocumentType.Disclosures,
                        Date = new DateTime(2018, 06, 04)
                    },
                    new StaticDocument
                    {
                        Name = "Privacy Policy",
                        DocumentLink = "https://cdn.disclosures.example/privacy_policy.pdf",
                        DocumentType = StaticDocumentType.Disclosures,
                        Date = new DateTime(2018, 06, 04)
                    },
                    new StaticDocument
                    {
                        Name = "\"Got Your Back\" Terms and Conditions",
                        DocumentLink = "https://cdn.disclosures.example/gyb.pdf",
                        DocumentType = StaticDocumentType.Disclosures,
                        Date = new DateTime(2018, 06, 04)
                    },
                    new StaticDocument
                    {
                        Name = "Direct Deposit Terms and Conditions",
                        DocumentLink = "https://cdn.disclosures.example/clickswitch_tos.pdf",
                        DocumentType = StaticDocumentType.Disclosures,
                        Date = new DateTime(2018, 06, 04)
                    }
                }
            };
            // The cancellation token is never checked, because the result is already complete.
            return Task.FromResult(response);
        }

        /// <summary>
        /// Accepts any notice id, known or not, and records nothing. HasBeenViewed in later
        /// listings therefore stays as built above.
        /// </summary>
        public Task<ResponseBase> MarkNoticeAsRead(long noticeId, CancellationToken cancellationToken = default)
        {
            var response = new ResponseBase()
            {
                StatusCode = HttpStatusCode.OK,
            };

            return Task.FromResult(response);
        }
    }
}
