/*
 * Stands in for IRightNowService with fixed sample data: support cases with their message threads
 * and attachments, a category tree, and the user's contact record. Every write call (create
 * attachment, incident, thread or contact, update contact, patch subject) answers OK without
 * keeping anything. Every read call builds its answer from literal values at the moment it is
 * called. The reads are layered: DownloadAttachmentById calls GetAttachmentById, which calls
 * GetIncidentById, which calls GetIncidents and picks one incident from the new list. The class
 * has no fields, so calls may come in any order, and no method checks its cancellation token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using Thread = ValvaLor.Api.Models.Thread;

namespace ValvaLor.Core.Mocks.Api.Services
{
    /// <summary>
    /// Sample implementation of IRightNowService. Nothing submitted is stored: the create and patch
    /// calls only acknowledge success, and the read calls rebuild the same fixed data on every
    /// call.
    /// </summary>
    public class RightNowServiceMock : IRightNowService
    {
        /// <summary>
        /// The incident id, request and token are ignored. Every call reports success with 200 OK,
        /// including calls for incident ids that GetIncidents never returns.
        /// </summary>
        public Task<CreateFileAttachmentResponse> CreateFileAttachment(int incidentId, CreateFileAttachmentRequest request, CancellationToken cancellationToken = default)
        {
            // Task.FromResult gives a task that is already complete, so a caller that awaits it
            // carries on at once with no simulated delay. Only StatusCode and Success are set
            // here. Any other member of the response keeps whatever default the response type
            // gives it, so a caller that expects the server to echo back an attachment id or file
            // name gets nothing useful from this reply.
            return Task.FromResult(new CreateFileAttachmentResponse
            {
                StatusCode = HttpStatusCode.OK,
                Success = true
            });
        }

        /// <summary>
        /// Id is always 1, and no sample incident has that id. A flow that creates a case and then
        /// opens it through GetIncidentById with that id gets a not-found response there.
        /// </summary>
        public Task<CreateIncidentsResponse> CreateIncident(CreateIncidentRequest request, CancellationToken cancellationToken = new CancellationToken())
        {
            // LookupName is the literal "Test". It matches none of the lookup names in the
            // GetIncidents data ("123456", "Lookup Name", "Another Lookup Name"), so the new case
            // can't be found by that name either. The request's contents are dropped. GetIncidents
            // still returns exactly the same five incidents after any number of calls here, so a
            // list screen never grows after a case is submitted.
            return Task.FromResult(new CreateIncidentsResponse
            {
                StatusCode = HttpStatusCode.OK,
                Id = 1,
                LookupName = "Test"
            });
        }

        /// <summary>
        /// The request is neither checked nor kept, so a message sent this way never shows up in
        /// the Threads of any incident returned later.
        /// </summary>
        public Task<CreateThreadResponse> CreateThread(CreateThreadRequest request, CancellationToken cancellationToken = default)
        {
            // The token is never read, so even a token that is already cancelled does not turn
            // this into a cancelled task. The caller still gets a completed task carrying OK and
            // Success true. The same holds for a request with empty or missing fields, because
            // nothing in it is inspected.
            return Task.FromResult(new CreateThreadResponse
            {
                StatusCode = HttpStatusCode.OK,
                Success = true
            });
        }

        /// <summary>
        /// The categories form a two-level tree. Top-level entries have Parent set to null, and
        /// each child points at its parent's Id written as a string (e.g. "7" for Add Money).
        /// </summary>
        public Task<GetCategoriesResponse> GetCategories(CancellationToken cancellationToken = default)
        {
            // The list holds 38 entries. Six are top-level: Add Money 7, Move Money 17, Perks 22
            // and Cards 26 tagged DDA, and Loan Activity 89 and Payments 90 tagged Loan. The other
            // 32 are children. List order is not display order: both Loan parents come before all
            // of their children, and DisplayOrder gaps occur, for example Add Money's children 8,
            // 9, 10, 14 and 16 carry 1, 2, 3, 5 and 6. A menu built from this data must group by
            // Parent and then sort each group. Name and LookupName hold the same text in every
            // entry.
            var categories = new List<Category>
            {
                new Category()
                {
                    // DisplayOrder sets the order among siblings only. Top-level entries use 9–12
                    // and 17–18, while children restart at 1 under each parent. LabelText
                    // separates deposit (DDA) entries from Loan entries, and the gaps in Id values
                    // are part of the data.
                    Id = 7,
                    LookupName = "Add Money",
                    DisplayOrder = 9,
                    Name = "Add Money",
                    Parent = null,
                    LabelText = "accountType:DDA"
                },
                new Category()
                {
                    Id = 8,
                    LookupName = "Transfer from External Account",
                    DisplayOrder = 1,
                    Name = "Transfer from External Account",
                    Parent = "7",
                    LabelText = "accountType:DDA"
                },
                new Category()
                {
                    Id = 9,
                    LookupName = "Mobile Check Deposit <$3000",
                    DisplayOrder = 2,
                    Name = "Mobile Check Deposit <$3000",
                    Parent = "7",
                    LabelText = "accountType:DDA"
                },
                new Category()
                {
                    Id = 10,
                    LookupName = "Direct Deposits (payroll, social security)",
                    DisplayOrder = 3,
                    Name = "Direct Deposits (payroll, social security)",
                    Parent = "7",
                    LabelText = "accountType:DDA"
                },
                new Category()
                {
                    Id = 14,
                    LookupName = "Paper Check >$3000",
                    DisplayOrder = 5,
                    Name = "Paper Check >$3000",
                    Parent = "7",
                    LabelText = "accountType:DDA"
                },
                new Category()
                {
                    Id = 16,
                    LookupName = "Verification of External Account",
                    DisplayOrder = 6,
                    Name = "Verification of External Account",
                    Parent = "7",
                    LabelText = "accountType:DDA"
                },
                new Category()
                {
                    Id = 17,
                    LookupName = "Move Money",
                    DisplayOrder = 10,
                    Name = "Move Money",
                    Parent = null,
                    LabelText = "accountType:DDA"
                },
                new Category()
                {
                    Id = 18,
                    LookupName = "Bill Pay",
                    DisplayOrder = 1,
                    Name = "Bill Pay",
                    Parent = "17",
                    LabelText = "accountType:DDA"
                },
                new Category()
                {
                    Id = 19,
                    LookupName = "Transfer to External Account",
                    DisplayOrder = 2,
                    Name = "Transfer to External Account",
                    Parent = "17",
                    LabelText = "accountType:DDA"
                },
                new Category()
                {
                    Id = 22,
                    LookupName = "Perks",
                    DisplayOrder = 11,
                    Name = "Perks",
                    Parent = null,
                    LabelText = "accountType:DDA"
                },
                new Category()
                {
                    Id = 23,
                    LookupName = "Got Your Back",
                    DisplayOrder = 1,
                    Name = "Got Your Back",
                    Parent = "22",
                    LabelText = "accountType:DDA"
                },
                new Category()
                {
                    Id = 24,
                    LookupName = "Interest",
                    DisplayOrder = 2,
                    Name = "Interest",
                    Parent = "22",
                    LabelText = "accountType:DDA"
                },
                new Category()
                {
                    Id = 26,
                    LookupName = "Cards",
                    DisplayOrder = 12,
                    Name = "Cards",
                    Parent = null,
                    LabelText = "accountType:DDA"
                },
                new Category()
                {
                    Id = 27,
                    LookupName = "Lost/Stolen",
                    DisplayOrder = 1,
                    Name = "Lost/Stolen",
                    Parent = "26",
                    LabelText = "accountType:DDA"
                },
                new Category()
                {
                    Id = 28,
                    LookupName = "Replacement Card",
                    DisplayOrder = 2,
                    Name = "Replacement Card",
                    Parent = "26",
                    LabelText = "accountType:DDA"
                },
                new Category()
                {
                    Id = 30,
                    LookupName = "Transaction Decline",
                    DisplayOrder = 3,
                    Name = "Transaction Decline",
                    Parent = "26",
                    LabelText = "accountType:DDA"
                },
                new Category()
                {
                    Id = 31,
                    LookupName = "Enabled/Disabled Status",
                    DisplayOrder = 4,
                    Name = "Enabled/Disabled Status",
                    Parent = "26",
                    LabelText = "accountType:DDA"
                },
                new Category()
                {
                    Id = 32,
                    LookupName = "Activation",
                    DisplayOrder = 5,
                    Name = "Activation",
                    Parent = "26",
                    LabelText = "accountType:DDA"
                },
                new Category()
                {
                    Id = 33,
                    LookupName = "Where's My Card",
                    DisplayOrder = 6,
                    Name = "Where's My Card",
                    Parent = "26",
                    LabelText = "accountType:DDA"
                },
                new Category()
                {
                    Id = 34,
                    LookupName = "Mobile Wallet",
                    DisplayOrder = 7,
                    Name = "Mobile Wallet",
                    Parent = "26",
                    LabelText = "accountType:DDA"
                },
                new Category()
                {
                    Id = 35,
                    LookupName = "International Travel",
                    DisplayOrder = 8,
                    Name = "International Travel",
                    Parent = "26",
                    LabelText = "accountType:DDA"
                },
                new Category()
                {
                    Id = 89,
                    LookupName = "Loan Activity",
                    DisplayOrder = 17,
                    Name = "Loan Activity",
                    Parent = null,
                    LabelText = "accountType:Loan"
                },
                new Category()
                {
                    Id = 90,
                    LookupName = "Payments",
                    DisplayOrder = 18,
                    Name = "Payments",
                    Parent = null,
                    LabelText = "accountType:Loan"
                },
                new Category()
                {
                    Id = 91,
                    LookupName = "eDocuments",
                    DisplayOrder = 1,
                    Name = "eDocuments",
                    Parent = "89",
                    LabelText = "accountType:Loan"
                },
                new Category()
                {
                    Id = 92,
                    LookupName = "Interest Rate",
                    DisplayOrder = 2,
                    Name = "Interest Rate",
                    Parent = "89",
                    LabelText = "accountType:Loan"
                },
                new Category()
                {
                    Id = 93,
                    LookupName = "Loan Amount",
                    DisplayOrder = 3,
                    Name = "Loan Amount",
                    Parent = "89",
                    LabelText = "accountType:Loan"
                },
                new Category()
                {
                    Id = 94,
                    LookupName = "Rate Change",
                    DisplayOrder = 4,
                    Name = "Rate Change",
                    Parent = "89",
                    LabelText = "accountType:Loan"
                },
                new Category()
                {
                    Id = 95,
                    LookupName = "BYOD: Other",
                    DisplayOrder = 5,
                    Name = "BYOD: Other",
                    Parent = "89",
                    LabelText = "accountType:Loan"
                },
                new Category()
                {
                    Id = 96,
                    LookupName = "Account Past Due",
                    DisplayOrder = 6,
                    Name = "Account Past Due",
                    Parent = "89",
                    LabelText = "accountType:Loan"
                },
                new Category()
                {
                    Id = 97,
                    LookupName = "Payment History Request",
                    DisplayOrder = 7,
                    Name = "Payment History Request",
                    Parent = "89",
                    LabelText = "accountType:Loan"
                },
                new Category()
                {
                    Id = 98,
                    LookupName = "Statement Request",
                    DisplayOrder = 8,
                    Name = "Statement Request",
                    Parent = "89",
                    LabelText = "accountType:Loan"
                },
                new Category()
                {
                    Id = 99,
                    LookupName = "Auto-Pay",
                    DisplayOrder = 1,
                    Name = "Auto-Pay",
                    Parent = "90",
                    LabelText = "accountType:Loan"
                },
                new Category()
                {
                    Id = 100,
                    LookupName = "Failed & Late Payments",
                    DisplayOrder = 2,
                    Name = "Failed & Late Payments",
                    Parent = "90",
                    LabelText = "accountType:Loan"
                },
                new Category()
                {
                    Id = 102,
                    LookupName = "Payment Amount",
                    DisplayOrder = 3,
                    Name = "Payment Amount",
                    Parent = "90",
                    LabelText = "accountType:Loan"
                },
                new Category()
                {
                    Id = 103,
                    LookupName = "Payment Date",
                    DisplayOrder = 4,
                    Name = "Payment Date",
                    Parent = "90",
                    LabelText = "accountType:Loan"
                },
                new Category()
                {
                    Id = 104,
                    LookupName = "Payment Options",
                    DisplayOrder = 5,
                    Name = "Payment Options",
                    Parent = "90",
                    LabelText = "accountType:Loan"
                },
                new Category()
                {
                    Id = 105,
                    LookupName = "Payment Receipt",
                    DisplayOrder = 6,
                    Name = "Payment Receipt",
                    Parent = "90",
                    LabelText = "accountType:Loan"
                },
                new Category()
                {
                    Id = 106,
                    LookupName = "Payoff",
                    DisplayOrder = 7,
                    Name = "Payoff",
                    Parent = "90",
                    LabelText = "accountType:Loan"
                }
            };

            // GetCategoriesResponse both carries the status code and holds the items through
            // AddRange, so the categories are added after construction instead of in the
            // initializer.
            var response = new GetCategoriesResponse
            {
                StatusCode = HttpStatusCode.OK
            };

            // After this call the response holds the 38 categories in the order above. The list
            // and its Category objects are created inside this method on each call, so a caller
            // that edits or reorders what it receives does not change what the next call returns.
            response.AddRange(categories);
            
            // Completes synchronously. Because the tree is rebuilt each time, two calls return
            // equal data but never the same object instances, so a caller comparing categories
            // across calls must compare by Id, not by reference.
            return Task.FromResult(response);
        }

        /// <summary>
        /// RightNowId is fixed at 1, and several sample threads have ContactName "1". The `as` cast
        /// has no effect, because the object already has that type.
        /// </summary>
        public Task<GetContactResponse> GetContact(CancellationToken cancellationToken = new CancellationToken())
        {
            // Only StatusCode and RightNowId are filled in. CreateContact and UpdateContact also
            // return RightNowId 1, so a caller gets the same identity whichever of the three it
            // used last. Comparing a thread's ContactName with RightNowId written as a string
            // matches the customer-side messages (threads 3 and 1 of incident 1234567, and every
            // thread of 123456 and 1239456). It matches none of the "Northwind Wallet Specialist"
            // messages.
            var response = new GetContactResponse
            {
                StatusCode = HttpStatusCode.OK,
                RightNowId = 1
            };
            
            // Returned as an already-completed task, so an awaiting caller continues on the same
            // call without any delay.
            return Task.FromResult(response);
        }

        /// <summary>
        /// Finds one sample incident by id and copies its fields into a by-id response. For
        /// example, 123456 gives OK with one thread ("Hi where are my statements?"), Category 2 and
        /// Status 1, and UpdatedTime at its default because that incident never sets it. For 876543
        /// it is CreatedTime that stays at the default. The awaited GetIncidents task is already
        /// complete, so this method finishes without yielding.
        /// </summary>
        public async Task<GetIncidentByIdResponse> GetIncidentById(int incidentId, CancellationToken cancellationToken = default)
        {
            // Every call rebuilds the whole sample list, so the lookup reflects the current
            // contents of GetIncidents and nothing saved by earlier calls. Any edit to the sample
            // data there changes what this method returns.
            var incidents = await GetIncidents(cancellationToken);
            // SingleOrDefault throws InvalidOperationException when more than one sample incident
            // has this id, so only 1234567, 123456, 1239456, 12345 and 876543 resolve. A caller
            // that passes any other id, such as the one returned by CreateIncident (1), gets a
            // not-found response.
            var thread = incidents.SingleOrDefault(x => x.Id == incidentId);
            // No incident has the requested id. That includes 0, negative ids and the id 1 from
            // CreateIncident.
            if (thread == null)
            {
                // The not-found response sets only StatusCode. Threads, Attachment and the rest
                // are not filled in here, so callers must check StatusCode before reading them.
                // GetAttachmentById does this through a null-conditional on Attachment, which
                // turns an unknown incident into a not-found attachment.
                return new GetIncidentByIdResponse
                {
                    StatusCode = HttpStatusCode.NotFound
                };
            }
            // Threads and Attachment are handed over as the same list instances held by the
            // freshly built incident. The response Id is taken from the argument, which equals
            // thread.Id because SingleOrDefault matched on it.
            var response = new GetIncidentByIdResponse
            {
                StatusCode = HttpStatusCode.OK,
                Id = incidentId,
                Attachment = thread.Attachment,
                Category = thread.Category,
                CreatedTime = thread.CreatedTime,
                LookupName = thread.LookupName,
                Status = thread.Status,
                Subject = thread.Subject,
                Threads = thread.Threads,
                UpdatedTime = thread.UpdatedTime
            }; 

            // Because the method is async, an InvalidOperationException from SingleOrDefault,
            // which happens if the sample ids ever repeat, is stored in the returned task. It is
            // raised where that task is awaited, not at the call itself.
            return response;
        }

        /// <summary>
        /// The sample set covers several shapes: statuses 1, 2 and 3, incidents with and without
        /// threads, one with attachments, and one (876543) that has UpdatedTime but no CreatedTime.
        /// Those unset dates remain at the type's default.
        /// </summary>
        public Task<GetIncidentsResponse> GetIncidents(CancellationToken cancellationToken = default)
        {
            // Builds the five sample incidents anew on each call, in the order 1234567, 123456,
            // 1239456, 12345, 876543. That order is sorted neither by id nor by date, so a list
            // view shows them this way unless it sorts them itself. The Category values 1, 2 and 3
            // do not match any Id from GetCategories, where the lowest is 7, so joining the two
            // sets finds no match. DateTime.Parse without a culture argument reads the date
            // strings with the current culture and yields Kind Unspecified, while the attachment
            // times below are DateTime.UtcNow with Kind Utc.
            var response = new GetIncidentsResponse
                           {
                               StatusCode = HttpStatusCode.OK
                           };

            // Incident 1234567 is the only one with attachments and with HTML markup in a message
            // (thread 2), so it is the case for checking how the UI renders those.
            response.AddRange(new List<Incident>
                              {
                                  new Incident
                                  {
                                      // Ids must stay unique across this list, because
                                      // GetIncidentById uses Single and a duplicate would make
                                      // that lookup throw. The subject carries a bracketed "Last
                                      // read" timestamp, while incident 12345 has no such suffix,
                                      // so both shapes are present.
                                      Id = 1234567,
                                      LookupName = "123456",
                                      Subject = "Where are my statements? [Last read: 2018-02-27T11:31:00Z]",
                                      CreatedTime = DateTime.Parse("2018-02-28"),
                                      UpdatedTime = DateTime.Parse("2018-02-28"),
                                      Threads = new List<Thread>
                                                {
                                                    new Thread
                                                    {
                                                        // Threads are listed newest first. Ids fall from 5
                                                        // to 1 as CreatedTime moves back from 10:35am to
                                                        // 9:32am the day before, so code that relies on
                                                        // either ordering sees the two agree here.
                                                        Id = 5,
                                                        MessageText =
                                                            "Hi Jordan, we have confirmed that your account My Checking is eligible for Overdraft Protection.\n" +
                                                            "\nLet me know if I can do anything else for you!",
                                                        CreatedTime = DateTime.Parse("2018-02-28 10:35am"),
                                                        ContactName = "Northwind Wallet Specialist"
                                                    },
                                                    new Thread
                                                    {
                                                        Id = 4,
                                                        MessageText =
                                                           @"Sed ut perspiciatis unde omnis iste natus error sit voluptatem accusantium doloremque laudantium, totam rem aperiam, eaque ipsa quae ab illo inventore veritatis et quasi architecto beatae vitae dicta sunt explicabo. Nemo enim ipsam voluptatem quia voluptas sit aspernatur aut odit aut fugit, sed quia consequuntur magni dolores eos qui ratione voluptatem sequi nesciunt. Neque porro quisquam est, qui dolorem ipsum quia dolor sit amet, consectetur, adipisci velit, sed quia non numquam eius modi tempora incidunt ut labore et dolore magnam aliquam quaerat voluptatem. Ut enim ad minima veniam, quis nostrum exercitationem ullam corporis suscipit laboriosam, nisi ut aliquid ex ea commodi consequatur? Quis autem vel eum iure reprehenderit qui in ea voluptate velit esse quam nihil molestiae consequatur, vel illum qui dolorem eum fugiat quo voluptas nulla pariatur?",
                                                        CreatedTime = DateTime.Parse("2018-02-28 10:30am"),
                                                        ContactName = "Northwind Wallet Specialist"
                                                    },
                                                    new Thread()
                                                    {
                                                        Id = 3,
                                                        MessageText =
                                                            "Lorem ipsum dolor sit amet, consectetur adipiscing elit, sed do eiusmod tempor incididunt ut labore et " +
                                                            "dolore magna aliqua. Ut enim ad minim veniam, quis nostrud exercitation ullamco laboris nisi ut aliquip ex ea commodo " +
                                                            "consequat. Duis aute irure dolor in reprehenderit in voluptate velit esse cillum dolore eu fugiat nulla pariatur. Excepteur " +
                                                            "sint occaecat cupidatat non proident, sunt in culpa qui officia deserunt mollit anim id est laborum.",
                                                        CreatedTime = DateTime.Parse("2018-02-28 10:25am"),
                                                        ContactName = "1"
                                                    },
                                                    new Thread
                                                    {
                                                        Id = 2,
                                                        MessageText = "Hi Jordan, <br /><br />we have confirmed that your&nbsp;account.",
                                                        CreatedTime = DateTime.Parse("2018-02-28 10:20am"),
                                                        ContactName = "Northwind Wallet Specialist"
                                                    },
                                                    new Thread
                                                    {
                                                        Id = 1,
                                                        MessageText = "Hi Jordan, we have confirmed that your account My Checking is eligible for Overdraft " +
                                                                      "Protection. Let me know if I can do anything else for you!",
                                                        CreatedTime = DateTime.Parse("2018-02-27 9:32am"),
                                                        ContactName = "1"
                                                    }
                                                },
                                      Category = 1,
                                      Status = 3,
                                      Attachment = new List<Attachment>
                                                   {
                                                       new Attachment
                                                       {
                                                           // CreatedTime is DateTime.UtcNow, unlike the fixed
                                                           // parsed dates used everywhere else. It changes on
                                                           // each call, so two calls never return identical
                                                           // attachments.
                                                           ContactName = "Filename",
                                                           ContentType = "application/pdf",
                                                           CreatedTime = DateTime.UtcNow,
                                                           FileName = "Filename.pdf",
                                                           Id = 1,
                                                           IncidentId = 1234567,
                                                           Description = "Uploaded by contact 1 on 2019/01/01"
                                                       },
                                                       new Attachment
                                                       {
                                                           ContactName = "Filename2",
                                                           ContentType = "application/pdf",
                                                           CreatedTime = DateTime.UtcNow,
                                                           FileName = "Filename2.pdf",
                                                           Id = 2,
                                                           IncidentId = 1234567,
                                                           Description = "Uploaded by contact 2334 on 2019/01/01"
                                                       }
                                                   }
                                  },
                                  new Incident
                                  {
                                      Id = 123456,
                                      LookupName = "Lookup Name",
                                      Subject = "Where are my statements [Last read: 2018-02-29T11:31:00Z]?",
                                      CreatedTime = DateTime.Parse("2018-02-28"),
                                      
                                      Threads = new List<Thread>
                                                {
                                                    new Thread()
                                                    {
                                                        // Thread ids start again at 1 for each incident, so
                                                        // a thread id alone does not identify a thread
                                                        // across incidents.
                                                        Id = 1,
                                                        MessageText = "Hi where are my statements?",
                                                        CreatedTime = DateTime.Parse("2018-02-27 9:32am"),
                                                        ContactName = "1"
                                                    }
                                                },
                                      Category = 2,
                                      Status = 1
                                  },
                                  new Incident
                                  {
                                      Id = 1239456,
                                      LookupName = "Lookup Name",
                                      Subject = "Where are my statements [Last read: 2018-02-29T11:31:00Z]?",
                                      CreatedTime = DateTime.Parse("2018-02-28"),
                                      Threads = new List<Thread>
                                                {
                                                    new Thread()
                                                    {
                                                        // Both threads in this incident have the same
                                                        // CreatedTime, so ordering by time alone cannot
                                                        // separate them; only the ids and list position give
                                                        // their order.
                                                        Id = 2,
                                                        MessageText = "What statements are you looking for?",
                                                        CreatedTime = DateTime.Parse("2018-02-27 9:32am"),
                                                        ContactName = "1"
                                                    },
                                                    new Thread()
                                                    {
                                                        Id = 1,
                                                        MessageText = "Hi where are my statements?",
                                                        CreatedTime = DateTime.Parse("2018-02-27 9:32am"),
                                                        ContactName = "1"
                                                    }
                                                },
                                      Category = 2,
                                      Status = 3
                                  },
                                  new Incident
                                  {
                                      Id = 12345,
                                      LookupName = "Lookup Name",
                                      Subject = "Where are my statements?",
                                      CreatedTime = DateTime.Parse("2018-02-28"),
                                      Threads = new List<Thread>(),
                                      Category = 2,
                                      Status = 2
                                  },
                                  new Incident
                                  {
                                      LookupName = "Another Lookup Name",
                                      Subject = "Purchase dispute",
                                      UpdatedTime = DateTime.Parse("2018-02-28"),
                                      Id = 876543,
                                      Threads = new List<Thread>(),
                                      Category = 3,
                                      Status = 2
                                  }
                              });
            
            // The response holds the five incidents by value of this call only. The thread and
            // attachment lists inside them are new each time, and GetIncidentById passes those
            // same instances on to its own caller.
            return Task.FromResult(response);
        }

        /// <summary>
        /// The subject is not stored. Subjects returned later, along with their "Last read"
        /// suffixes, stay exactly as the sample data defines them.
        /// </summary>
        public Task<ResponseBase> PatchSubject(int incidentId, string subject, CancellationToken cancellationToken = default)
        {
            // Nothing is checked or stored. Any incident id, including one that GetIncidentById
            // reports as not found, and any subject, including null, gets OK. A caller that
            // updates the "Last read" marker here and then reloads still sees the subject exactly
            // as the sample data defines it.
            return Task.FromResult(new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            });
        }

        /// <summary>
        /// The contact is the same fixed one GetContact gives back.
        /// </summary>
        public Task<CreateContactResponse> CreateContact(CancellationToken cancellationToken = default)
            => Task.FromResult(new CreateContactResponse { StatusCode = HttpStatusCode.OK, RightNowId = 1 });

        /// <summary>
        /// Same reply as CreateContact: OK with RightNowId 1. The method takes no details as input,
        /// so an update can't change anything, and the contact's identity looks the same before and
        /// after.
        /// </summary>
        public Task<UpdateContactResponse> UpdateContact(CancellationToken cancellationToken = default)
            => Task.FromResult(new UpdateContactResponse { StatusCode = HttpStatusCode.OK, RightNowId = 1 });

        /// <summary>
        /// Looks the attachment up on the sample incident; an unknown id gives NotFound.
        /// </summary>
        public async Task<GetAttachmentByIdResponse> GetAttachmentById(int incidentId, int attachmentId, CancellationToken cancellationToken = default)
        {
            // Reuses the incident lookup, so the same sample data and the same rules apply. For an
            // unknown incident id the response has no Attachment list set. An attachment id that
            // exists on 1234567 (1 or 2) is not found under any other incident, because no other
            // sample incident sets attachments.
            var incident = await GetIncidentById(incidentId, cancellationToken);
            // FirstOrDefault returns the first attachment with this id, so attachment ids only
            // need to be unique within one incident. Traced through the data: (1234567, 2) gives
            // Filename2.pdf, while (1234567, 3) and (123456, 1) both give null. The `?.` keeps a
            // missing Attachment list from throwing and also yields null.
            var attachment = incident.Attachment?.FirstOrDefault(a => a.Id == attachmentId);
            // One NotFound covers both an unknown incident and an unknown attachment on a known
            // incident. A caller can't tell the two cases apart from this response.
            if (attachment == null)
                return new GetAttachmentByIdResponse { StatusCode = HttpStatusCode.NotFound };

            // IncidentId is taken from the argument rather than from attachment.IncidentId, and
            // both are 1234567 for the only incident that has attachments. Url is copied although
            // the sample attachments never set it, so it carries the attachment type's default.
            // CreatedTime is the UtcNow value captured when GetIncidents rebuilt the list during
            // this same call, so it differs between calls.
            return new GetAttachmentByIdResponse
            {
                StatusCode = HttpStatusCode.OK,
                Id = attachment.Id,
                IncidentId = incidentId,
                ContactName = attachment.ContactName,
                FileName = attachment.FileName,
                ContentType = attachment.ContentType,
                Description = attachment.Description,
                CreatedTime = attachment.CreatedTime,
                Url = attachment.Url
            };
        }

        /// <summary>
        /// The sample attachments carry no content, so the data comes back empty.
        /// </summary>
        public async Task<DownloadAttachmentByIdResponse> DownloadAttachmentById(int incidentId, int attachmentId, CancellationToken cancellationToken = default)
        {
            // Runs the full lookup chain (GetIncidents, then GetIncidentById, then the attachment
            // search) to decide whether the download succeeds. For example, (1234567, 1) gives OK,
            // while (1234567, 5) or any other incident gives NotFound.
            var attachment = await GetAttachmentById(incidentId, attachmentId, cancellationToken);
            // The status from the lookup is passed through, but Data is the same whichever way the
            // lookup went. Only StatusCode separates a successful download from a failed one, and
            // the attachment's file name and content type are not carried over to this response.
            return new DownloadAttachmentByIdResponse { StatusCode = attachment.StatusCode, Data = string.Empty };
        }
    }
}
