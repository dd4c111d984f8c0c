/*
 * Answers every call of the switching-service interface by building a new response object graph
 * from literals and wrapping it in a completed task. The class has no fields, so no state is
 * shared between methods and the order of calls never changes what comes back. The responses agree
 * with each other only through repeated literals. Switch id 14135 appears in create, list and
 * status, 14147 in submit and update, and 14145 in the by-id lookup. Employer target 35637, the
 * first search result, sits on every depositor except the by-id one. Taken together the steps run
 * Reset on create, TypeAccounts on list, status and lookup, ReviewManage after update, and Submit
 * after submit.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Enums.ClickSwitch;
using DirectDepositStatus = ValvaLor.Api.Enums.ClickSwitch.DirectDepositStatus;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Api.Requests.ClickSwitch;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Responses.ClickSwitch;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Core.Mocks.Api.Services
{
    /// <summary>
    /// Implements IClickSwitchService with canned responses so screens that depend on the switching
    /// service can run without a network. Every method ignores its arguments and cancellation token
    /// and returns an already-completed task, so callers never await real work and cancellation
    /// never fires.
    /// </summary>
    public class ClickSwitchServiceMock : IClickSwitchService
    {
        /// <summary>
        /// Builds a new object graph on each call, so a caller that edits the returned response or
        /// its lists cannot change what later calls return. Its switch id 14135 is the same id that
        /// GetDirectDeposits and GetStatus report. Its depositor target 35637 is the first result
        /// of FindDepositorByName, so create, search, list and status all describe one employer. Of
        /// all the DirectDepositResponse results in this class, only this one sets Message; the
        /// lookup, submit and update responses leave it at its default.
        /// </summary>
        public Task<DirectDepositResponse> CreateDirectDeposit(CreateDepositRequest request, CancellationToken cancellationToken = default)
        {
            // A freshly created switch at the Reset step with no deposit accounts chosen and no
            // field values entered, so the form screens have empty inputs to render and a pending
            // validation state to show.
            var ddr = new DirectDepositResponse
            {
                StatusCode = HttpStatusCode.OK,
                DirectDepositSwitchId = 14135,
                DirectDepositStepId = DirectDepositStep.Reset,
                DirectDepositStatusId = DirectDepositStatus.Valid,
                IsPrintable = null,
                DepositAccounts = null,
                Depositor = new Depositor
                {
                    Item = new DepositorItem
                    {
                        Index = 9,
                        Type = "Deposit",
                        TargetId = 35637,
                        Location = new DepositorItemLocation
                        {
                            Name = "Home",
                            LocationId = "xyz",
                            City = "Philadelphia",
                            Line1 = "100 Main St.",
                            Line2 = "Apt 100",
                            State = "PA",
                            Zip = "19128",
                        },
                        AccountHolderIndex = 0,
                        Metadata = String.Empty,
                        Values = new DepositorItemValues
                        {
                            Accounts = new List<DepositorItemValueAccount> { },
                            Fields = new Dictionary<string, object>()
                            {
                                { "Custom_SSN4", null },
                                { "Custom_EmployeeId",  null },
                            },
                        },
                        Ux = new DepositorItemUx
                        {
                            Accounts = new DepositorItemUxAccounts
                            {
                                Limit = 5,
                                MaxChecking = 5,
                                MaxSavings = 5,
                                Choices = new List<DepositorItemUxAccountsChoice>
                                {
                                    new DepositorItemUxAccountsChoice { Index = 0, Label = "Postman External Checking *2719" },
                                    new DepositorItemUxAccountsChoice { Index = 1, Label = "TalvoZo Stash *0803" },
                                },
                                Fields = new List<Field>
                                {
                                    new Field
                                    {
                                        // Account-level fields are rendered once per selected
                                        // deposit account; the splitType selection keys
                                        // ("remainder", "currency", "percentage") are the values a
                                        // deposit account's SplitType carries in the list and
                                        // update responses.
                                        Key = "splitType",
                                        Label = "Type",
                                        Type = "select",
                                        Required = false,
                                        Regex = null,
                                        ValidationMessage = null,
                                        Body = null,
                                        Selections = new List<FieldSelection>
                                        {
                                            new FieldSelection { Key = "remainder", Label = "Remainder" },
                                            new FieldSelection { Key = "currency", Label = "$ Amount" },
                                            new FieldSelection { Key = "percentage", Label = "Percentage" },
                                        }
                                    },
                                    new Field
                                    {
                                        Key = "splitAmount",
                                        Label = "Percent or Fixed Amount",
                                        Type = "textbox",
                                        Required = false,
                                        Regex = @"^(1-9\\d*\\.\\d2|(100(.0)?|(0(\\.1-9))|(1-90-9?(\\.\\d)?)))$",
                                        ValidationMessage = "Must be an amount with 2 decimal places or a whole percentage",
                                        Body = null,
                                        Selections = null
                                    },
                                },
                            },
                            Fields = new List<Field>
                            {
                                new Field
                                {
                                    // Each Key here also appears as a key in Values.Fields, which
                                    // holds the entered value for the field; null means nothing
                                    // has been entered yet.
                                    Key = "Custom_SSN4",
                                    Label = "SSN - Last 4",
                                    Type = "textbox",
                                    Required = true,
                                    Regex = null,
                                    ValidationMessage = null,
                                    Body = null,
                                    Selections = null
                                },
                                new Field
                                {
                                    Key = "Custom_EmployeeId",
                                    Label = "Employee ID Number",
                                    Type = "textbox",
                                    Required = true,
                                    Regex = null,
                                    ValidationMessage = null,
                                    Body = "http://www.apple.com",
                                    Selections = null
                                },

                            },
                        },
                        State = new State
                        {
                            Status = "Incomplete",
                            Actions = new List<string>
                            {
                                "HTTP-PUT",
                                "Cancel"
                            },
                            Validation = new StateValidation
                            {
                                Accounts = new List<string>(),
                                Fields = new Dictionary<string, object>()
                                {
                                    { "Custom_SSN4", "This field is required" },
                                },
                                Overall = new List<string>
                                {
                                   "At least one account must be selected"
                                }

                            }
                        },
                        Name = "Ubiquity Global Services, Inc. (UGS)",
                        Actions = new List<string>
                        {
                            "Incomplete"
                        },
                    },
                    Kind = "switch",
                    Lang = "en-US",
                },
                DirectDepositSubmissionStatus = null,
                DirectDepositSubmissionDate = null,
                Message = "Switch is ENR, but customer not Wireless",
            };

            // Task.FromResult hands back a completed task, so an awaiting caller resumes
            // synchronously on the same thread rather than after a network round trip.
            return Task.FromResult(ddr);
        }

        /// <summary>
        /// Always reports success without removing anything, so a following GetDirectDeposits call
        /// still returns the same switch.
        /// </summary>
        public Task<ResponseBase> DeleteDirectDepositById(long directDepositSwitchId, CancellationToken cancellationToken = default)
        {
            // Only the status code is set; callers reading other members of the response get their
            // defaults.
            var r = new ResponseBase { StatusCode = HttpStatusCode.OK };
            // The id argument is never read, so a delete for zero, a negative id or an id no call
            // has returned still yields OK. Because nothing is stored, the switch that GetStatus
            // and GetDirectDeposits report is unaffected, as the summary notes. Each call returns
            // a new ResponseBase instance.
            return Task.FromResult(r);
        }

        /// <summary>
        /// The name argument is not used for filtering, so every search returns all twelve
        /// employers in this order regardless of what was typed, including an empty or null name.
        /// </summary>
        public Task<ResponseBase<TargetItem>> FindDepositorByName(string name, CancellationToken cancellationToken = default)
        {
            // The response object itself holds the search results, since items are added to it
            // directly rather than to a separate list property. The status code is set first, but
            // nothing here depends on that order: the code and the items are independent members
            // of the same object.
            var r = new ResponseBase<TargetItem> { StatusCode = HttpStatusCode.OK };
            // Twelve entries with distinct TargetIds, all of Type "deposit". The second entry,
            // 27152, is the target that GetDirectDepositById puts on its depositor. Choosing the
            // first or second result therefore matches the employer name shown by the create and
            // lookup responses respectively. The list is rebuilt on every call, so its order is
            // the order written here.
            var listTargetItem = new List<TargetItem>
            {
                new TargetItem
                {
                    // TargetId 35637 matches the TargetId on the depositor in the create, list,
                    // status, submit and update responses, so picking this first result leads to
                    // the same employer the other calls describe.
                    TargetId = 35637,
                    Name = "Ubiquity Global Services, Inc. (UGS)",
                    Type = "deposit",
                },
                new TargetItem
                {
                    TargetId = 27152,
                    Name = "United Group Services (UGS)",
                    Type = "deposit",
                },
                new TargetItem
                {
                    TargetId = 29016,
                    Name = "Bartell Drugs",
                    Type = "deposit",
                },
                new TargetItem
                {
                    TargetId = 50191,
                    Name = "CB & Tugs Trucking Inc",
                    Type = "deposit",
                },

                new TargetItem
                {
                    TargetId = 21134,
                    Name = "D&H Drugstore",
                    Type = "deposit",
                },
                new TargetItem
                {
                    TargetId = 27483,
                    Name = "Doodle Bugs! (payroll)",
                    Type = "deposit",
                },
                new TargetItem
                {
                    TargetId = 25027,
                    Name = "Jolly's Drugstore",
                    Type = "deposit",
                },
                new TargetItem
                {
                    TargetId = 25368,
                    Name = "Kinney Drugs",
                    Type = "deposit",
                },
                new TargetItem
                {
                    TargetId = 52359,
                    Name = "Phillips Drugs - Downtown (Richmond, IN)",
                    Type = "deposit",
                },
                new TargetItem
                {
                    TargetId = 52358,
                    Name = "Phillips Drugs - East (Richmond, IN)",
                    Type = "deposit",
                },
                new TargetItem
                {
                    TargetId = 52350,
                    Name = "Phillips Drugs - West (Richmond, IN)",
                    Type = "deposit",
                },
                new TargetItem
                {
                    TargetId = 54735,
                    Name = "Roll Off Containers - Pugsley Container",
                    Type = "deposit",
                },
            };
            // AddRange puts the items in the response's own collection in list order, which is the
            // order the search results appear.
            r.AddRange(listTargetItem);
            // The list and the response are new on every call, so a caller that sorts, filters or
            // clears the returned results leaves the next search unaffected. An empty or null name
            // still returns all twelve items.
            return Task.FromResult(r);
        }

        /// <summary>
        /// The returned switch id is fixed at 14145 whatever id was requested, so a caller
        /// comparing the requested id with the response will see them differ.
        /// </summary>
        public Task<DirectDepositResponse> GetDirectDepositById(long directDepositSwitchId, CancellationToken cancellationToken = default)
        {
            // Describes a different switch from the other responses: id 14145, depositor index 8
            // and target 27152, the second search result, with that employer's name. Unlike
            // create, list, status, submit and update, the item's Actions list is null rather than
            // holding "Incomplete", and DirectDepositSubmissionStatus is string.Empty rather than
            // null. Code that tells these two apart will take different branches for this
            // response. Message is left unset.
            var ddr = new DirectDepositResponse
            {
                StatusCode = HttpStatusCode.OK,
                DirectDepositSwitchId = 14145,
                DirectDepositStepId = DirectDepositStep.TypeAccounts,
                DirectDepositStatusId = DirectDepositStatus.Invalid,
                IsPrintable = null,
                DepositAccounts = null,
                Depositor = new Depositor
                {
                    Item = new DepositorItem
                    {
                        Index = 8,
                        Type = "Deposit",
                        TargetId = 27152,
                        Location = new DepositorItemLocation
                        {
                            Name = "Home",
                            LocationId = "xyz",
                            City = "Philadelphia",
                            Line1 = "100 Main St.",
                            Line2 = "Apt 100",
                            State = "PA",
                            Zip = "19128",
                        },
                        AccountHolderIndex = 0,
                        Metadata = string.Empty,
                        Values = new DepositorItemValues
                        {
                            Accounts = new List<DepositorItemValueAccount> { },
                            Fields = new Dictionary<string, object>()
                            {
                                { "Custom_SSN4", null },
                                { "Custom_EmployeeId",  null },
                            },
                        },
                        Ux = new DepositorItemUx
                        {
                            Accounts = new DepositorItemUxAccounts
                            {
                                Limit = 5,
                                MaxChecking = 5,
                                MaxSavings = 5,
                                Choices = new List<DepositorItemUxAccountsChoice>
                                {
                                    new DepositorItemUxAccountsChoice { Index = 0, Label = "Postman External Checking *2719" },
                                    new DepositorItemUxAccountsChoice { Index = 1, Label = "TalvoZo Stash *0803" },
                                },
                                Fields = new List<Field>
                                {
                                    new Field
                                    {
                                        // Same split-type choices as the create response; the
                                        // account-level field set is shared across every response
                                        // in this class.
                                        Key = "splitType",
                                        Label = "Type",
                                        Type = "select",
                                        Required = false,
                                        Regex = null,
                                        ValidationMessage = null,
                                        Body = null,
                                        Selections = new List<FieldSelection>
                                        {
                                            new FieldSelection { Key = "remainder", Label = "Remainder" },
                                            new FieldSelection { Key = "currency", Label = "$ Amount" },
                                            new FieldSelection { Key = "percentage", Label = "Percentage" },
                                        }
                                    },
                                    new Field
                                    {
                                        Key = "splitAmount",
                                        Label = "Percent or Fixed Amount",
                                        Type = "textbox",
                                        Required = false,
                                        Regex = @"^(1-9\\d*\\.\\d2|(100(.0)?|(0(\\.1-9))|(1-90-9?(\\.\\d)?)))$",
                                        ValidationMessage = "Must be an amount with 2 decimal places or a whole percentage",
                                        Body = null,
                                        Selections = null
                                    },
                                },
                            },
                            Fields = new List<Field>
                            {
                                new Field
                                {
                                    // Here only the last-four field is required; the employee-id
                                    // field is optional, unlike in the create response.
                                    Key = "Custom_SSN4",
                                    Label = "SSN - Last 4",
                                    Type = "textbox",
                                    Required = true,
                                    Regex = null,
                                    ValidationMessage = null,
                                    Body = null,
                                    Selections = null
                                },
                                new Field
                                {
                                    Key = "Custom_Employee/ID",
                                    Label = "Employee ID Number",
                                    Type = "textbox",
                                    Required = false,
                                    Regex = null,
                                    ValidationMessage = null,
                                    Body = null,
                                    Selections = null
                                },
                            },
                        },
                        State = new State
                        {
                            Status = "Incomplete",
                            Actions = new List<string>
                            {
                                "HTTP-PUT",
                                "Cancel"
                            },
                            Validation = new StateValidation
                            {
                                Accounts = new List<string>(),
                                Fields = new Dictionary<string, object>()
                                {
                                    { "custom_SSN4", "This field is required" },
                                },
                                Overall = new List<string>
                                {
                                   "At least one account must be selected"
                                }

                            }
                        },
                        Name = "United Group Services (UGS)",
                        Actions = null,
                    },
                    Kind = "switch",
                    Lang = "en-US",
                },
                DirectDepositSubmissionStatus = string.Empty,
                DirectDepositSubmissionDate = null,
            };
            // A fresh response per call; the requested id does not influence any member, so two
            // lookups with different ids return equal content.
            return Task.FromResult(ddr);
        }

        /// <summary>
        /// Returns a one-item list holding a switch that already has two deposit accounts, which
        /// lets list screens show an in-progress switch with a percentage split beside a remainder
        /// account.
        /// </summary>
        public Task<ResponseBase<DirectDeposit>> GetDirectDeposits(CancellationToken cancellationToken = default)
        {
            // Percentage used for the first deposit account; with the second account taking the
            // remainder, the first gets 50 and the rest goes to the second.
            int rnd = 50;
            // The list response is created with an OK status before its single item is added; like
            // the search response, the items live on the response object itself.
            var r = new ResponseBase<DirectDeposit> { StatusCode = HttpStatusCode.OK };
            // This is the only switch returned anywhere in the class with IsPrintable set to true;
            // every other response leaves it null. It is also the only one whose deposit accounts
            // mix account types, Checking and Cash, and use lowercase split types that match the
            // splitType selection keys. Its depositor matches the create response's index 9 and
            // target 35637, but it sits at the TypeAccounts step with an Invalid status.
            // Values.Accounts stays empty even though DepositAccounts holds two accounts, so the
            // form values and the account list are not tied together here.
            var dd = new DirectDeposit
            {
                DirectDepositSwitchId = 14135,
                DirectDepositStepId = DirectDepositStep.TypeAccounts,
                DirectDepositStatusId = DirectDepositStatus.Invalid,
                IsPrintable = true,
                DepositAccounts = new List<DepositAccount>
                {
                    new DepositAccount
                    {
                        // The first account takes a fixed percentage and the second takes the
                        // remainder, so a pay of 1000 would split into 500 and 500 with rnd at 50.
                        AccountId = 999,
                        AccountName = "Test",
                        AccountNumber = "xyz123",
                        InternalAccountType =AccountType.Checking,
                        IsQuickSplit = false,
                        InstitutionName = "ValvaLor",
                        RoutingNumber = "abcxyz",
                        SplitType = "percentage",
                        SplitAmount = rnd,

                    },
                    new DepositAccount
                    {
                        AccountId = 678,
                        AccountName = "test2",
                        AccountNumber ="535534",
                        InternalAccountType = AccountType.Cash,
                        IsQuickSplit = false,
                        InstitutionName ="ValvaLor",
                        RoutingNumber = "534g3g34",
                        SplitType = "remainder",
                        SplitAmount = null,
                    }
                },
                Depositor = new Depositor
                {
                    Item = new DepositorItem
                    {
                        Index = 9,
                        Type = "Deposit",
                        TargetId = 35637,
                        Location = new DepositorItemLocation
                        {
                            Name = "Home",
                            LocationId = "xyz",
                            City = "Philadelphia",
                            Line1 = "100 Main St.",
                            Line2 = "Apt 100",
                            State = "PA",
                            Zip = "19128",
                        },
                        AccountHolderIndex = 0,
                        Metadata = string.Empty,
                        Values = new DepositorItemValues
                        {
                            Accounts = new List<DepositorItemValueAccount> { },
                            Fields = new Dictionary<string, object>()
                            {
                                { "Custom_SSN4", null },
                                { "Custom_EmployeeId",  null },
                            },
                        },
                        Ux = new DepositorItemUx
                        {
                            Accounts = new DepositorItemUxAccounts
                            {
                                Limit = 5,
                                MaxChecking = 5,
                                MaxSavings = 5,
                                Choices = new List<DepositorItemUxAccountsChoice>
                                {
                                    new DepositorItemUxAccountsChoice { Index = 0, Label = "Postman External Checking *2719" },
                                    new DepositorItemUxAccountsChoice { Index = 1, Label = "TalvoZo Stash *0803" },
                                },
                                Fields = new List<Field>
                                {
                                    new Field
                                    {
                                        // Same split-type choices as in the other responses, so
                                        // account rows built from this list and from a new switch
                                        // offer the same options.
                                        Key = "splitType",
                                        Label = "Type",
                                        Type = "select",
                                        Required = false,
                                        Regex = null,
                                        ValidationMessage = null,
                                        Body = null,
                                        Selections = new List<FieldSelection>
                                        {
                                            new FieldSelection { Key = "remainder", Label = "Remainder" },
                                            new FieldSelection { Key = "currency", Label = "$ Amount" },
                                            new FieldSelection { Key = "percentage", Label = "Percentage" },
                                        }
                                    },
                                    new Field
                                    {
                                        Key = "splitAmount",
                                        Label = "Percent or Fixed Amount",
                                        Type = "textbox",
                                        Required = false,
                                        Regex = @"^(1-9\\d*\\.\\d2|(100(.0)?|(0(\\.1-9))|(1-90-9?(\\.\\d)?)))$",
                                        ValidationMessage = "Must be an amount with 2 decimal places or a whole percentage",
                                        Body = null,
                                        Selections = null
                                    },
                                },
                            },
                            Fields = new List<Field>
                            {
                                new Field
                                {
                                    // This response adds a third field keyed "body" whose only
                                    // content is its Body value, which gives the form a field that
                                    // carries body content rather than just a label and input.
                                    Key = "Custom_SSN4",
                                    Label = "SSN - Last 4",
                                    Type = "textbox",
                                    Required = true,
                                    Regex = null,
                                    ValidationMessage = null,
                                    Body = null,
                                    Selections = null
                                },
                                new Field
                                {
                                    Key = "Custom_Employee/ID",
                                    Label = "Employee ID Number",
                                    Type = "textbox",
                                    Required = false,
                                    Regex = null,
                                    ValidationMessage = null,
                                    Body = null,
                                    Selections = null
                                },
                                new Field
                                {
                                    Key = "body",
                                    Label = "body",
                                    Type = "textbox",
                                    Required = false,
                                    ValidationMessage = null,
                                    Body = "http://www.apple.com",
                                    Selections = null
                                },

                            },
                        },
                        State = new State
                        {
                            Status = "Incomplete",
                            Actions = new List<string>
                            {
                                "HTTP-PUT",
                                "Cancel"
                            },
                            Validation = new StateValidation
                            {
                                Accounts = new List<string>(),
                                Fields = new Dictionary<string, object>()
                                {
                                    { "Custom_SSN4", "This field is required" },
                                },
                                Overall = new List<string>
                                {
                                   "At least one account must be selected"
                                }

                            }
                        },
                        Name = "Ubiquity Global Services, Inc. (UGS)",
                        Actions = new List<string>
                        {
                            "Incomplete"
                        },
                    },
                    Kind = "switch",
                    Lang = "en-US",
                },
                DirectDepositSubmissionStatus = null,
                DirectDepositSubmissionDate = null,            };
            // Only one switch is ever listed, so any list screen shows exactly one row.
            r.Add(dd);
            // Completed task holding a newly built list. Each call yields separate DirectDeposit
            // instances, so edits a screen makes to the listed switch are not seen by later calls.
            return Task.FromResult(r);
        }

        /// <summary>
        /// Reports a customer with an existing in-progress switch, with the service marked healthy,
        /// so the entry screen takes the path for a returning customer rather than an outage or a
        /// first-time setup.
        /// </summary>
        public Task<CustomerStatusResponse> GetStatus(CancellationToken cancellationToken = default)
        {
            // The embedded switch mirrors the one in GetDirectDeposits but has no deposit accounts
            // and a null IsPrintable, so status-driven screens see it before any account has been
            // chosen.
            var ddr = new DirectDeposit
            {
                DirectDepositSwitchId = 14135,
                DirectDepositStepId = DirectDepositStep.TypeAccounts,
                DirectDepositStatusId = DirectDepositStatus.Invalid,
                IsPrintable = null,
                DepositAccounts = null,
                Depositor = new Depositor
                {
                    Item = new DepositorItem
                    {
                        Index = 9,
                        Type = "Deposit",
                        TargetId = 35637,
                        Location = new DepositorItemLocation
                        {
                            Name = "Home",
                            LocationId = "xyz",
                            City = "Philadelphia",
                            Line1 = "100 Main St.",
                            Line2 = "Apt 100",
                            State = "PA",
                            Zip = "19128",
                        },
                        AccountHolderIndex = 0,
                        Metadata = string.Empty,
                        Values = new DepositorItemValues
                        {
                            Accounts = new List<DepositorItemValueAccount> { },
                            Fields = new Dictionary<string, object>()
                            {
                                { "Custom_SSN4", null },
                                { "Custom_EmployeeId",  null },
                            },
                        },
                        Ux = new DepositorItemUx
                        {
                            Accounts = new DepositorItemUxAccounts
                            {
                                Limit = 5,
                                MaxChecking = 5,
                                MaxSavings = 5,
                                Choices = new List<DepositorItemUxAccountsChoice>
                                {
                                    new DepositorItemUxAccountsChoice { Index = 0, Label = "Postman External Checking *2719" },
                                    new DepositorItemUxAccountsChoice { Index = 1, Label = "TalvoZo Stash *0803" },
                                },
                                Fields = new List<Field>
                                {
                                    new Field
                                    {
                                        // Same split-type choices as the other responses.
                                        Key = "splitType",
                                        Label = "Type",
                                        Type = "select",
                                        Required = false,
                                        Regex = null,
                                        ValidationMessage = null,
                                        Body = null,
                                        Selections = new List<FieldSelection>
                                        {
                                            new FieldSelection { Key = "remainder", Label = "Remainder" },
                                            new FieldSelection { Key = "currency", Label = "$ Amount" },
                                            new FieldSelection { Key = "percentage", Label = "Percentage" },
                                        }
                                    },
                                    new Field
                                    {
                                        Key = "splitAmount",
                                        Label = "Percent or Fixed Amount",
                                        Type = "textbox",
                                        Required = false,
                                        Regex = @"^(1-9\\d*\\.\\d2|(100(.0)?|(0(\\.1-9))|(1-90-9?(\\.\\d)?)))$",
                                        ValidationMessage = "Must be an amount with 2 decimal places or a whole percentage",
                                        Body = null,
                                        Selections = null
                                    },
                                },
                            },
                            Fields = new List<Field>
                            {
                                new Field
                                {
                                    // Fields here match the ones in GetDirectDeposits, including
                                    // the "body" field.
                                    Key = "Custom_SSN4",
                                    Label = "SSN - Last 4",
                                    Type = "textbox",
                                    Required = true,
                                    Regex = null,
                                    ValidationMessage = null,
                                    Body = null,
                                    Selections = null
                                },
                                new Field
                                {
                                    Key = "Custom_Employee/ID",
                                    Label = "Employee ID Number",
                                    Type = "textbox",
                                    Required = false,
                                    Regex = null,
                                    ValidationMessage = null,
                                    Body = null,
                                    Selections = null
                                },
                                new Field
                                {
                                    Key = "body",
                                    Label = "body",
                                    Type = "textbox",
                                    Required = false,
                                    ValidationMessage = null,
                                    Body = "http://www.apple.com",
                                    Selections = null
                                },

                            },
                        },
                        State = new State
                        {
                            Status = "Incomplete",
                            Actions = new List<string>
                            {
                                "HTTP-PUT",
                                "Cancel"
                            },
                            Validation = new StateValidation
                            {
                                Accounts = new List<string>(),
                                Fields = new Dictionary<string, object>()
                                {
                                    { "Custom_SSN4", "This field is required" },
                                },
                                Overall = new List<string>
                                {
                                   "At least one account must be selected"
                                }

                            }
                        },
                        Name = "Ubiquity Global Services, Inc. (UGS)",
                        Actions = new List<string>
                        {
                            "Incomplete"
                        },
                    },
                    Kind = "switch",
                    Lang = "en-US",
                },
                DirectDepositSubmissionStatus = null,
                DirectDepositSubmissionDate = null,
            };

            // CustomerStatus is the raw integer 1 and IsCustomerV3 is true, so any branch on these
            // values follows the same path on every call.
            var cr = new CustomerStatusResponse
            {
                StatusCode = HttpStatusCode.OK,

                IsCustomerV3 = true,
                CustomerStatus = 1,
                DirectDeposit = ddr,
                IsClickSwitchHealthy = true,
            };
            // The switch inside the status response is built separately from the one
            // GetDirectDeposits returns. Callers therefore get two unrelated objects even though
            // both carry id 14135 and target 35637. IsClickSwitchHealthy and IsCustomerV3 are both
            // true and never vary, so only the healthy, enrolled branch of any status check can be
            // exercised through this class.
            return Task.FromResult(cr);
        }

        /// <summary>
        /// Returns an empty byte array rather than null, so a caller that writes or previews the
        /// document gets zero bytes instead of a null reference.
        /// </summary>
        public Task<PrintDirectDepositResponse> Print(long directDepositSwitchId, long directDepositDocumentId, CancellationToken cancellationToken = default)
        {
            // Data is a zero-length array rather than null. Length checks see 0, and writing it
            // out produces an empty file instead of failing. Neither the switch id nor the
            // document id affects the result.
            var p = new PrintDirectDepositResponse
            {
                StatusCode = HttpStatusCode.OK,
                Data = new byte[] { }
            };
            // The response is created new on each call, so the returned array is never shared
            // between callers.
            return Task.FromResult(p);

        }

        /// <summary>
        /// The switch comes back at the Submit step with the state marked "Submitted", with
        /// "Cancel" as the only remaining action and no validation messages, which is what a screen
        /// needs to show a completed submission.
        /// </summary>
        public Task<DirectDepositResponse> SubmitSwitch(long directDepositSwitchId, DirectDeposit directDeposit, CancellationToken cancellationToken = default)
        {
            // Uses switch id 14147, the same as UpdateSwitch, and not the 14135 from create, list
            // and status or the 14145 from the lookup, so the submitted switch does not carry the
            // id returned by those calls. The depositor is at index 2. Values.Fields now holds
            // entered strings, "1111" and "1234-5678", under the same keys that earlier responses
            // left null. Values.Accounts lists two selections while DepositAccounts lists three
            // accounts. Ux.Accounts.Choices grows to four labels, indexes 0 to 3, with two new
            // entries around the two labels seen earlier.
            var ddr = new DirectDepositResponse
            {
                StatusCode = HttpStatusCode.OK,
                DirectDepositSwitchId = 14147,
                DirectDepositStepId = DirectDepositStep.Submit,
                DirectDepositStatusId = DirectDepositStatus.Incomplete,
                IsPrintable = null,
                DepositAccounts = new List<DepositAccount>{
                    new DepositAccount
                    {
                        // Three accounts, all of them percentage splits, with amounts of 50, 50
                        // and 100.
                        AccountId = 5001,
                        AccountName = "TalvoZo Money",
                        AccountNumber = "700289085",
                        InternalAccountType = AccountType.Checking,
                        InstitutionName = "ValvaLor",
                        RoutingNumber = "067092886",
                        SplitAmount=  50.0M,
                        SplitType= "Percentage",
                        IsQuickSplit=false
                    },
                    new DepositAccount
                    {
                        AccountId = 5002,
                        AccountName = "TalvoZo Money",
                        AccountNumber = "700289086",
                        InternalAccountType = AccountType.Checking,
                        InstitutionName = "ValvaLor",
                        RoutingNumber = "067092886",
                        SplitAmount=  50.0M,
                        SplitType= "Percentage",
                        IsQuickSplit=false
                    },
                     new DepositAccount
                    {
                        AccountId = 5001,
                        AccountName = "TalvoZo Money",
                        AccountNumber = "700289087",
                        InternalAccountType = AccountType.Checking,
                        InstitutionName = "ValvaLor",
                        RoutingNumber = "067092886",
                        SplitAmount=  100.0M,
                        SplitType= "Percentage",
                        IsQuickSplit=false
                    },
                },
                Depositor = new Depositor
                {
                    Item = new DepositorItem
                    {
                        Index = 2,
                        Type = "Deposit",
                        TargetId = 35637,
                        Location = new DepositorItemLocation
                        {
                            Name = "Home",
                            LocationId = "xyz",
                            City = "Philadelphia",
                            Line1 = "100 Main St.",
                            Line2 = "Apt 100",
                            State = "PA",
                            Zip = "19128",
                        },
                        AccountHolderIndex = 0,
                        Metadata = string.Empty,
                        Values = new DepositorItemValues
                        {
                            Accounts = new List<DepositorItemValueAccount> {
                                new DepositorItemValueAccount
                                {
                                    // Index refers to the position of a choice in
                                    // Ux.Accounts.Choices below, so index 0 and index 1 pick the
                                    // first two labels in that list.
                                    Index=0,
                                    Fields = new DepositorItemValueAccountFields
                                    {
                                        SplitAmount="50.0",
                                        SplitType="Percentage"
                                    }
                                },

                                new DepositorItemValueAccount
                                {
                                    Index=1,
                                    Fields = new DepositorItemValueAccountFields
                                    {
                                        SplitAmount="50.0",
                                        SplitType="Percentage"
                                    }
                                },
                            },
                            Fields = new Dictionary<string, object>
                            {
                                { "Custom_SSN4", "1111" },
                                { "Custom_EmployeeId", "1234-5678" }
                            },
                        },
                        Ux = new DepositorItemUx
                        {
                            Accounts = new DepositorItemUxAccounts
                            {
                                Limit = 5,
                                MaxChecking = 5,
                                MaxSavings = 5,
                                Choices = new List<DepositorItemUxAccountsChoice>
                                {
                                    new DepositorItemUxAccountsChoice { Index = 0, Label = "TalvoZo Money *9085" },
                                    new DepositorItemUxAccountsChoice { Index = 1, Label = "Postman External Checking *2719" },
                                    new DepositorItemUxAccountsChoice { Index = 2, Label = "TalvoZo Stash *0803" },
                                    new DepositorItemUxAccountsChoice { Index = 3, Label = "TalvoZo Money *2887" },
                                },
                                Fields = new List<Field>
                                {
                                    new Field
                                    {
                                        // Same split-type choices as the other responses.
                                        Key = "splitType",
                                        Label = "Type",
                                        Type = "select",
                                        Required = false,
                                        Regex = null,
                                        ValidationMessage = null,
                                        Body = null,
                                        Selections = new List<FieldSelection>
                                        {
                                            new FieldSelection { Key = "remainder", Label = "Remainder" },
                                            new FieldSelection { Key = "currency", Label = "$ Amount" },
                                            new FieldSelection { Key = "percentage", Label = "Percentage" },
                                        }
                                    },
                                    new Field
                                    {
                                        Key = "splitAmount",
                                        Label = "Percent or Fixed Amount",
                                        Type = "textbox",
                                        Required = false,
                                        Regex = @"^(1-9\\d*\\.\\d2|(100(.0)?|(0(\\.1-9))|(1-90-9?(\\.\\d)?)))$",
                                        ValidationMessage = "Must be an amount with 2 decimal places or a whole percentage",
                                        Body = null,
                                        Selections = null
                                    },
                                },
                            },
                            Fields = new List<Field>
                            {
                                new Field
                                {
                                    // Fields entered earlier now have values in Values.Fields
                                    // above, and the validation state below is empty to match.
                                    Key = "Custom_SSN4",
                                    Label = "SSN - Last 4",
                                    Type = "textbox",
                                    Required = true,
                                    Regex = null,
                                    ValidationMessage = null,
                                    Body = null,
                                    Selections = null
                                },
                                new Field
                                {
                                    Key = "Custom_Employee/ID",
                                    Label = "Employee ID Number",
                                    Type = "textbox",
                                    Required = false,
                                    Regex = null,
                                    ValidationMessage = null,
                                    Body = null,
                                    Selections = null
                                },
                                new Field
                                {
                                    Key = "body",
                                    Label = "body",
                                    Type = "textbox",
                                    Required = false,
                                    ValidationMessage = null,
                                    Body = "http://www.apple.com",
                                    Selections = null
                                },

                            },
                        },
                        State = new State
                        {
                            Status = "Submitted",
                            Actions = new List<string>
                            {
                                "Cancel"
                            },
                            Validation = new StateValidation
                            {
                                Accounts = new List<string>(),
                                Fields = new Dictionary<string, object>(),
                                Overall = new List<string>()

                            }
                        },
                        Name = "Ubiquity Global Services, Inc. (UGS)",
                        Actions = new List<string>
                        {
                            "Incomplete"
                        },
                    },
                    Kind = "switch",
                    Lang = "en-US",
                },
                DirectDepositSubmissionStatus = null,
                DirectDepositSubmissionDate = null,
            };
            // Completed task with a new response each call. Submitting twice yields two equal but
            // separate objects, and nothing records that a submission happened, so GetStatus still
            // reports the earlier in-progress switch.
            return Task.FromResult(ddr);
        }

        /// <summary>
        /// Returns the switch at the ReviewManage step with "Submit" among the state actions, so
        /// after an update the app can offer submission; the status id stays Incomplete.
        /// </summary>
        public Task<DirectDepositResponse> UpdateSwitch(long directDepositSwitchId, DirectDeposit directDeposit, CancellationToken cancellationToken = default)
        {
            // Shares id 14147, depositor index 2, the three deposit accounts' numbers and amounts,
            // and the entered field values with SubmitSwitch. It differs by being at the
            // ReviewManage step and by listing only three account choices, indexes 0 to 2. Its
            // State.Status already reads "Submitted", the same string the submit response uses.
            // Code that decides whether submission is still possible from Status alone would
            // therefore treat both responses alike, and only the step id and the presence of
            // "Submit" in the state actions tell them apart. The employee-id value is keyed
            // "Custom_EmployeeId" in Values.Fields while the matching Ux field key is
            // "Custom_Employee/ID", as in the lookup, list, status and submit responses.
            var ddr = new DirectDepositResponse
            {
                StatusCode = HttpStatusCode.OK,
                DirectDepositSwitchId = 14147,
                DirectDepositStepId = DirectDepositStep.ReviewManage,
                DirectDepositStatusId = DirectDepositStatus.Incomplete,
                IsPrintable = null,
                DepositAccounts = new List<DepositAccount>{
                    new DepositAccount
                    {
                        // Same account numbers and amounts as the submit response, but with
                        // distinct ids 5001, 5002 and 5003.
                        AccountId = 5001,
                        AccountName = "TalvoZo Money",
                        AccountNumber = "700289085",
                        InternalAccountType = AccountType.Checking,
                        InstitutionName = "ValvaLor",
                        RoutingNumber = "067092886",
                        SplitAmount=  50.0M,
                        SplitType= "Percentage",
                        IsQuickSplit=false
                    },
                    new DepositAccount
                    {
                        AccountId = 5002,
                        AccountName = "TalvoZo Money",
                        AccountNumber = "700289086",
                        InternalAccountType = AccountType.Checking,
                        InstitutionName = "ValvaLor",
                        RoutingNumber = "067092886",
                        SplitAmount=  50.0M,
                        SplitType= "Percentage",
                        IsQuickSplit=false
                    },
                     new DepositAccount
                    {
                        AccountId = 5003,
                        AccountName = "TalvoZo Money",
                        AccountNumber = "700289087",
                        InternalAccountType = AccountType.Checking,
                        InstitutionName = "ValvaLor",
                        RoutingNumber = "067092886",
                        SplitAmount=  100.0M,
                        SplitType= "Percentage",
                        IsQuickSplit=false
                    },
                },
                Depositor = new Depositor
                {
                    Item = new DepositorItem
                    {
                        Index = 2,
                        Type = "Deposit",
                        TargetId = 35637,
                        Location = new DepositorItemLocation
                        {
                            Name = "Home",
                            LocationId = "xyz",
                            City = "Philadelphia",
                            Line1 = "100 Main St.",
                            Line2 = "Apt 100",
                            State = "PA",
                            Zip = "19128",
                        },
                        AccountHolderIndex = 0,
                        Metadata = string.Empty,
                        Values = new DepositorItemValues
                        {
                            Accounts = new List<DepositorItemValueAccount> {
                                new DepositorItemValueAccount
                                {
                                    // Index values point into Ux.Accounts.Choices below, which
                                    // here has three entries, 0 to 2.
                                    Index=0,
                                    Fields = new DepositorItemValueAccountFields
                                    {
                                        SplitAmount="50.0",
                                        SplitType="Percentage"
                                    }
                                },

                                new DepositorItemValueAccount
                                {
                                    Index=1,
                                    Fields = new DepositorItemValueAccountFields
                                    {
                                        SplitAmount="50.0",
                                        SplitType="Percentage"
                                    }
                                },
                            },
                            Fields = new Dictionary<string, object>
                            {
                                { "Custom_SSN4", "1111" },
                                { "Custom_EmployeeId", "1234-5678" }
                            },
                        },
                        Ux = new DepositorItemUx
                        {
                            Accounts = new DepositorItemUxAccounts
                            {
                                Limit = 5,
                                MaxChecking = 5,
                                MaxSavings = 5,
                                Choices = new List<DepositorItemUxAccountsChoice>
                                {
                                    new DepositorItemUxAccountsChoice { Index = 0, Label = "TalvoZo Money *9085" },
                                    new DepositorItemUxAccountsChoice { Index = 1, Label = "Postman External Checking *2719" },
                                    new DepositorItemUxAccountsChoice { Index = 2, Label = "TalvoZo Stash *0803" },
                                },
                                Fields = new List<Field>
                                {
                                    new Field
                                    {
                                        // Same split-type choices as the other responses.
                                        Key = "splitType",
                                        Label = "Type",
                                        Type = "select",
                                        Required = false,
                                        Regex = null,
                                        ValidationMessage = null,
                                        Body = null,
                                        Selections = new List<FieldSelection>
                                        {
                                            new FieldSelection { Key = "remainder", Label = "Remainder" },
                                            new FieldSelection { Key = "currency", Label = "$ Amount" },
                                            new FieldSelection { Key = "percentage", Label = "Percentage" },
                                        }
                                    },
                                    new Field
                                    {
                                        Key = "splitAmount",
                                        Label = "Percent or Fixed Amount",
                                        Type = "textbox",
                                        Required = false,
                                        Regex = @"^(1-9\\d*\\.\\d2|(100(.0)?|(0(\\.1-9))|(1-90-9?(\\.\\d)?)))$",
                                        ValidationMessage = "Must be an amount with 2 decimal places or a whole percentage",
                                        Body = null,
                                        Selections = null
                                    },
                                },
                            },
                            Fields = new List<Field>
                            {
                                new Field
                                {
                                    // This field set leaves out the "body" field that the list,
                                    // status and submit responses include.
                                    Key = "Custom_SSN4",
                                    Label = "SSN - Last 4",
                                    Type = "textbox",
                                    Required = true,
                                    Regex = null,
                                    ValidationMessage = null,
                                    Body = null,
                                    Selections = null
                                },
                                new Field
                                {
                                    Key = "Custom_Employee/ID",
                                    Label = "Employee ID Number",
                                    Type = "textbox",
                                    Required = false,
                                    Regex = null,
                                    ValidationMessage = null,
                                    Body = null,
                                    Selections = null
                                },
                            },
                        },
                        State = new State
                        {
                            Status = "Submitted",
                            Actions = new List<string>
                            {
                                "HTTP-PUT",
                                "Cancel",
                                "Submit"
                            },
                            Validation = new StateValidation
                            {
                                Accounts = new List<string>(),
                                Fields = new Dictionary<string, object>(),
                                Overall = new List<string>()

                            }
                        },
                        Name = "Ubiquity Global Services, Inc. (UGS)",
                        Actions = new List<string>
                        {
                            "Incomplete"
                        },
                    },
                    Kind = "switch",
                    Lang = "en-US",
                },
                DirectDepositSubmissionStatus = null,
                DirectDepositSubmissionDate = null,
            };
            // A completed task, so an awaiting caller sees the update response immediately.
            return Task.FromResult(ddr);
        }
    }
}
