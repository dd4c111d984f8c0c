/*
 * Implements IAccountService with fixed, in-memory answers so account, transfer, payee, payment,
 * transaction, check and shared-account flows can run with no server behind them. Most methods
 * build a fresh response on each call and return it with OK status, some after a Task.Delay that
 * stands in for network time. A few pieces of state carry over between calls: GetAccounts and
 * GetPayees keep their first built response and return that same object afterwards,
 * GetTransactions keeps its latest list in _transactionsResponse for GetFriendTransactionDetail to
 * search, and the static count is shared by every instance. The invitation and profile properties
 * are handed out by reference, so changing them changes what later calls return.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using TransferType = ValvaLor.Core.Models.Money.TransferType;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Core.Mocks.Api.Services
{
    /// <summary>
    /// Each instance has its own caches (_accountResponse, _getPayeesCachedResponse,
    /// _transactionsResponse, _payees), but count is static. A new mock therefore starts with empty
    /// caches while the GetAccounts call counter keeps its value from earlier instances.
    /// </summary>
    public class AccountServiceMock : BaseModelMock, IAccountService
    {
        /// <summary>
        /// Shared by all instances of the mock. It drives the fourth-call notification in
        /// GetAccounts.
        /// </summary>
        private static int count = 0;

        /// <summary>
        /// Used for the primary checking account, for the From side of generated transaction
        /// details, and for the masked numbers in GetChecksSummary, which keep only its last four
        /// characters. Changing it moves all of these together.
        /// </summary>
        private const string _primaryDdaAccountNumber = "9998675309";
        /// <summary>
        /// Primary checking Id. GetExternalTransfers sends every transfer to it, the internal
        /// transfers move money between it and the savings Id, and GetPayments reports it as the
        /// paying account.
        /// </summary>
        private const int _primaryDdaAccountId = 100;
        /// <summary>
        /// Savings account number, also used as ToAccountNumber in the transfer details of
        /// generated transactions.
        /// </summary>
        private const string _savingsAccountNumber = "0000000007";
        /// <summary>
        /// Besides being the savings Id, this value is passed to Task.Delay in GetPayments and
        /// GetFriendTransactionDetail. Changing the Id therefore also changes those waits in
        /// milliseconds.
        /// </summary>
        private const int _savingsAccountId = 500;
        //keep track of transactions
        private ApiTransactionsResponse _transactionsResponse = new ApiTransactionsResponse();

        #region Sample Shared Account Transaction responses


        /// <summary>
        /// GetAccountInvitations returns this instance directly, so any assignment to it changes
        /// later results.
        /// </summary>
        public AccountInviteItem MockSharedAccountInviteItem { get; set; } = new AccountInviteItem
        {
            InvitationId = 1234,
            Sender = new SharedAccountInvitationPerson()
            {
                PersonId = 3141,
                LegalFirstName = "Alex",
                LegalLastName = "Morgan",
                TrueName = "",
                Address = new Address
                {
                    AddressTypeId = 1,
                    ZipCode = "89674",
                    StateCode = "PA",
                    CityName = "Philadelphia",
                    Street = "789 Seldom Court",
                    CityStateZip = "Philadelphia, PA, 89674",
                    AddressLine1 = "789 Seldom Court",
                    AddressLine2 = null,
                    CoreXRef = null
                },
                Email = "email@domain.com",
                PhoneNumber = "8885556789",
            },
            Recipient = new SharedAccountInvitationPerson
            {
                PersonId = 1234,
                LegalFirstName = "Chris",
                LegalLastName = "Walker",
                TrueName = "ChrisTrueName",
                Address = new Address
                {
                    AddressTypeId = 1,
                    ZipCode = "78976",
                    StateCode = "NC",
                    CityName = "Asheville",
                    Street = "5506 Breezy Hill Way",
                    CityStateZip = "Asheville, NC, 78976",
                    AddressLine1 = "5506 Breezy Hill Way",
                    AddressLine2 = null,
                    CoreXRef = null
                },
                Email = "email2@domain.com",
                PhoneNumber = "8885551234",
            },

            LastUpdatedByPersonId = 1234,
            Nickname = "Chris",
            PhoneNumber = "5555551212",
            InvitationType = SharedAccountInvitationType.New,
            InvitationStatus = SharedAccountInvitationStatus.Confirmed,
            DisplayThresholdDays = 92,
            CreateDate = DateTime.Now.AddDays(-3),
            UpdateDate = DateTime.Now,
            SharedAccountInvitationAccountType = AccountType.Savings,
            AccountId = null,
            Records = new List<AccountInviteRecord>
            {
                new AccountInviteRecord
                {
                    // This record's PersonId equals the recipient's PersonId,
                    // LastUpdatedByPersonId above, and the PersonId of the profile that GetCurrent
                    // returns.
                    PersonId = 1234,
                    Date = DateTime.Now,
                    Status = SharedAccountInvitationStatus.Pending
                }
            },
        };

        //Sent from John Smith to Dana
        public AccountInviteItem MockSharedAccountConvertInviteItem { get; set; } = new AccountInviteItem
        {
            InvitationId = 5678,
            Sender = new SharedAccountInvitationPerson()
            {
                PersonId = 2412,
                LegalFirstName = "John",
                LegalLastName = "Smith",
                TrueName = "",
                Address = new Address
                {
                    AddressTypeId = 1,
                    ZipCode = "89674",
                    StateCode = "PA",
                    CityName = "Philadelphia",
                    Street = "789 Seldom Court",
                    CityStateZip = "Philadelphia, PA, 89674",
                    AddressLine1 = "789 Seldom Court",
                    AddressLine2 = null,
                    CoreXRef = null
                },
                Email = "email@domain.com",
                PhoneNumber = "5555552424",
            },
            Recipient = new SharedAccountInvitationPerson
            {
                PersonId = 1234,
                LegalFirstName = "Dana",
                LegalLastName = "Ellis",
                TrueName = "ChrisTrueName",
                Address = new Address
                {
                    AddressTypeId = 1,
                    ZipCode = "78976",
                    StateCode = "NC",
                    CityName = "Asheville",
                    Street = "5506 Breezy Hill Way",
                    CityStateZip = "Asheville, NC, 78976",
                    AddressLine1 = "5506 Breezy Hill Way",
                    AddressLine2 = null,
                    CoreXRef = null
                },
                Email = "email2@domain.com",
                PhoneNumber = "5555552424",
            },
            Nickname = "Dana",
            PhoneNumber = "5555552424",
            InvitationType = SharedAccountInvitationType.New,
            InvitationStatus = SharedAccountInvitationStatus.Pending,
            DisplayThresholdDays = 92,
            CreateDate = DateTime.Now.AddDays(-3),
            UpdateDate = DateTime.Now,
            SharedAccountInvitationAccountType = AccountType.Savings,
            AccountId = 600,
            Records = new List<AccountInviteRecord>
            {
                new AccountInviteRecord
                {
                    // This record's PersonId matches neither the sender (2412) nor the recipient
                    // (1234). The AccountId of 600 above equals the Id of the shared savings
                    // account built in GetAccounts.
                    PersonId = 4567,
                    Date = DateTime.Now,
                    Status = SharedAccountInvitationStatus.Pending
                }
            },
        };

        /// <summary>
        /// This one instance is returned on every GetCurrent call.
        /// </summary>
        public SharedAccountPersonProfileResponse MockSharedAccountPersonProfileResponse {get; set;} =new SharedAccountPersonProfileResponse()
        {
            PersonId = 1234,
            IsEligible = true,
            VelocityRemaining = 3,
            Acknowledgement = false,
            SharedAccountProfiles = new List<SharedAccountProfile>
            {
                new SharedAccountProfile()
                {
                    // The profile list has one entry, for Savings only. A lookup by any other
                    // account type finds no profile.
                    SharedAccountInvitationAccountType = AccountType.Savings,
                    HasMaxAccounts = false,
                    HasPendingInvitation = false
                }
            },
            Code = 0,
            StatusCode = HttpStatusCode.OK,
        };
        #endregion

        /// <summary>
        /// Stays null until the first GetAccounts call reaches the end of its build. The null check
        /// in GetAccounts uses it to choose between building and returning the cache.
        /// </summary>
        private AccountsResponse _accountResponse = null;
        /// <summary>
        /// Receives every payee passed to AddPayee in call order. Duplicates and null are accepted,
        /// because List.Add does not check them.
        /// </summary>
        private List<Payee> _payees = new List<Payee>();

        /// <summary>
        /// Field initializers have already run before this body, so the sample properties,
        /// _transactionsResponse and _payees exist at this point.
        /// </summary>
        public AccountServiceMock()
        {
            // The list is newly created and already empty, so Clear leaves it empty.
            _payees.Clear();
        }

        /// <summary>
        /// A call with no arguments binds to the parameterless constructor, because C# prefers the
        /// overload that needs no optional parameters. The scenario value is not used.
        /// </summary>
        public AccountServiceMock(Scenario scenario = Scenario.Default)
        {
            // As in the other constructor, the list here comes from the field initializer and is
            // already empty when Clear runs.
            _payees.Clear();
        }

        /// <summary>
        /// The request is not read, so every call gets the same answer, whatever account data is
        /// sent.
        /// </summary>
        public Task<AddAccountResponse> AddAccount(AddAccountRequest request, CancellationToken cancellationToken = default)
        {
            AddAccountResponse response = new AddAccountResponse()
            {
                StatusCode = HttpStatusCode.OK,
                Code = 40001, //needs to be 40001
                BypassTrialDeposits = true, //go straight to verify state
            };

            // Task.FromResult hands back an already-completed task, so an awaiting caller
            // continues without yielding. The methods below that return this way follow the same
            // pattern.
            return Task.FromResult(response);
        }

        /// <summary>
        /// Nothing is recorded. The internal transfers that GetExternalTransfers returns are the
        /// same two before and after this call.
        /// </summary>
        public Task<ResponseBase> AddInternalTransfer(AccountTransferRequest request, CancellationToken cancellationToken = default)
        {
            ResponseBase response = new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };

            return Task.FromResult(response);
        }

        /// <summary>
        /// The request is not stored, so the five generated external transfers in
        /// GetExternalTransfers stay as they were.
        /// </summary>
        public Task<ResponseBase> AddExternalTransfer(AccountTransferRequest request, CancellationToken cancellationToken = default)
        {
            ResponseBase response = new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };

            return Task.FromResult(response);
        }

        /// <summary>
        /// The payee is stored locally and echoed back. A null PayeeId is returned as 0.
        /// </summary>
        public Task<AddPayeeResponse> AddPayee(Payee payee, CancellationToken cancellationToken = default)
        {
            //1. Add payee to local mock list.
            _payees.Add(payee);

            //1.1 Add payee to return response.
            AddPayeeResponse response = new AddPayeeResponse
            {
                Address1 = payee.Address1,
                Address2 = payee.Address2,
                CityName = payee.CityName,
                CutOffTime = payee.CutOffTime,
                Email = payee.Email,
                Frequency = payee.Frequency,
                Nickname = payee.Nickname,
                PayeeName = payee.PayeeName,
                PayeeStatus = payee.PayeeStatus,
                PayeeType = payee.PayeeType,
                PaymentMethod = payee.PaymentMethod,
                PhoneNumber = payee.PhoneNumber,
                ZipCode = payee.ZipCode,
                ZipCodeSuffix = payee.ZipCodeSuffix,
                StatusCode = HttpStatusCode.OK,
                PayeeId = payee.PayeeId ?? 0L,
            };

            // With a null payee, the _payees.Add call above succeeds and the first payee.Address1
            // read then throws NullReferenceException. The null entry stays in _payees after that.
            return Task.FromResult(response);
        }

        /// <summary>
        /// The payment is not kept. GetPayments and GetPaymentById return their fixed entry no
        /// matter what is submitted here.
        /// </summary>
        public Task<ResponseBase> SubmitBillPay(SubmitPaymentRequest request, CancellationToken cancellationToken = default)
        {
            ResponseBase response = new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };

            return Task.FromResult(response);
        }

        /// <summary>
        /// None of the three Ids is checked against the transfers from GetExternalTransfers. Any
        /// values get OK, and unlike CancelExternalTransfer no message Code is set.
        /// </summary>
        public Task<ResponseBase> CancelInternalTransfer(long toAccountId,
            long fromAccountId,
            long accountTransferId,
            CancellationToken cancellationToken = default)
        {

            ResponseBase response = new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };

            return Task.FromResult(response);
        }
        public Task<ResponseBase> CancelExternalTransfer(long toAccountId,
          long fromAccountId,
          long accountTransferId,
          CancellationToken cancellationToken = default)
        {

            // Code carries the TransferCanceled enum value cast to int, so a caller that checks
            // Code can tell this answer apart from a bare OK.
            ResponseBase response = new ResponseBase
            {
                StatusCode = HttpStatusCode.OK,
                Code = (int)ValvaLor.Core.Helpers.ApiMessageCodes.TransfersAndPaymentsMessageCode.TransferCanceled
            };

            return Task.FromResult(response);
        }

        /// <summary>
        /// accountId is ignored, and the cached account list from GetAccounts keeps the external
        /// accounts with their status unchanged.
        /// </summary>
        public Task<CloseAccountResponse> CloseExternalAccount(long accountId, CancellationToken cancellationToken = default)
        {

            // The string ends in Z, so DateTime.Parse reads it as UTC and by default converts it
            // to local time. The resulting value therefore depends on the machine's time zone.
            CloseAccountResponse response = new CloseAccountResponse
            {
                AccountUnavailabilityDate = DateTime.Parse("2023-05-08T00:00:00Z"),
                StatusCode = HttpStatusCode.OK
            };

            return Task.FromResult(response);
        }

        /// <summary>
        /// The payee stays in _payees and in the cached GetPayees list.
        /// </summary>
        public Task<ResponseBase> DeletePayee(long payeeId, CancellationToken cancellationToken = default)
        {
            // This completes with a null ResponseBase, so callers must tolerate a null result.
            return Task.FromResult(default(ResponseBase));
        }

        /// <summary>
        /// Builds the list fresh on every call, so nothing is cached. Apart from the AccountId 3
        /// case, every request gets the same ten points. A null request throws when AccountId is
        /// read.
        /// </summary>
        public Task<AccountBalanceResponse> GetAccountBalanceHistory(AccountBalanceRequest request, CancellationToken cancellationToken = default)
        {
            AccountBalanceResponse response = new AccountBalanceResponse();
            // This list is local to the call, not a field, so each call starts from an empty list.
            List<AccountBalance> _accountBalances = new List<AccountBalance>();

            // AccountId 3 yields an empty history, which covers the no-data case of the balance
            // chart.
            if (request.AccountId == 3)
            {
                // Adding the empty list leaves the response empty, but StatusCode is still set to
                // OK. An empty OK result here therefore means no data, not a failure.
                response.AddRange(_accountBalances);
                response.StatusCode = HttpStatusCode.OK;

                return Task.FromResult(response);
            }

            // The first four points rise by 100 each, from 100 to 400, before the spike and the
            // dip that follow.
            _accountBalances.Add(new AccountBalance
            {
                Label = "Jun 27",
                Tooltip = "6/21 - 6/27",
                Value = 100,
            });
            _accountBalances.Add(new AccountBalance
            {
                Label = "Jul 4",
                Tooltip = "6/28 - 7/4",
                Value = 200,
            });
            _accountBalances.Add(new AccountBalance
            {
                Label = "Jul 11",
                Tooltip = "7/5 - 7/11",
                Value = 300,
            });
            _accountBalances.Add(new AccountBalance
            {
                Label = "Jul 18",
                Tooltip = "7/12 - 7/18",
                Value = 400,
            });
            // A float literal is needed here, because 1200.01 on its own is a double.
            _accountBalances.Add(new AccountBalance
            {
                Label = "Jul 25",
                Tooltip = "7/19 - 7/25",
                Value = 1200.01f,
            });
            // A negative value means the chart has to handle a point below zero.
            _accountBalances.Add(new AccountBalance
            {
                Label = "Aug 1",
                Tooltip = "7/26 - 8/1",
                Value = -100,
            });
            _accountBalances.Add(new AccountBalance
            {
                Label = "Aug 8",
                Tooltip = "8/2 - 8/8",
                Value = 350,
            });
            _accountBalances.Add(new AccountBalance
            {
                Label = "Aug 15",
                Tooltip = "8/9 - 8/15",
                Value = 425,
            });
            _accountBalances.Add(new AccountBalance
            {
                Label = "Aug 22 (LW)",
                Tooltip = "8/16 - 8/22",
                Value = 450,
            });
            // The last entry covers only two days, 8/23 to 8/24, unlike the seven-day weekly
            // buckets before it.
            _accountBalances.Add(new AccountBalance
            {
                Label = "TDY",
                Tooltip = "8/23 - 8/24",
                Value = 475,
            });
            // The response keeps insertion order: oldest week first, TDY last.
            response.AddRange(_accountBalances);
            response.StatusCode = HttpStatusCode.OK;
            return Task.FromResult(response);
        }
        /// <summary>
        /// accountTypeFilter is never read, so every call returns both checking-type and savings
        /// lists. The cancellation token is not passed to the delays, so cancelling does not
        /// shorten them.
        /// </summary>
        public async Task<AccountsResponse> GetAccounts(AccountType[] accountTypeFilter = null, CancellationToken cancellationToken = default)
        {
            // The one-second wait comes before the counter and the cache check. Cached calls
            // therefore take about a second too.
            await Task.Delay(1000);
            bool failResponse = false;
            // count is static, so every instance shares it and it is never reset. It grows by one
            // on every GetAccounts call, including calls that return the cached response.
            count++;
            // The branch needs both conditions. If failResponse were true, the first nine
            // GetAccounts calls counted across all instances would get BadRequest, and later calls
            // would fall through to the normal path.
            if (failResponse && count < 10)
            {
                // The failed response sets only StatusCode, so CheckingAccounts and
                // SavingsAccounts keep the type's default values.
                var failedResponse = new AccountsResponse
                {
                    StatusCode = HttpStatusCode.BadRequest,
                };

                // A second wait, so a failed call takes about two seconds in total. Nothing is
                // cached on this path.
                await Task.Delay(1000);
                return failedResponse;
            }
            // After the first full build, every call returns the same AccountsResponse instance.
            // Any change a caller makes to it persists across calls.
            if (_accountResponse != null)
            {
                // Only the fourth call to GetAccounts, counted across all instances, attaches this
                // notification. ToList() builds a new list that holds the same Account references,
                // so assigning through index 0 changes the cached checking account itself. Later
                // calls keep returning that change.
                if (count == 4 && _accountResponse.CheckingAccounts?.Count() > 0)
                    _accountResponse.CheckingAccounts.ToList()[0].AccountNotifications = new List<AccountNotification>()
                    {
                        new AccountNotification(){
                            Id = 7,
                            AlertTitle = "Restricted Account",
                            InterpolationText = "NEGATIVE BALANCE ALERT - ADD FUNDS",
                            Name = "Notification Name",
                            Type = AccountNotificationType.Account
                        }
                    };
                // The cached object already carries the OK status set during the first build, so
                // no status is assigned again here.
                return _accountResponse;
            }

            // Random is used only for the CurrentBalance of the inactive, dormant and verified
            // external accounts. Next(100, 200) returns 100 to 199, so a draw of 150 gives 150.33.
            Random rnd = new Random();

            // This list holds every account of the Checking and ExternalCheckingSource types,
            // including the external source accounts.
            List<Account> list = new List<Account>();
            // Holds the Savings-type accounts, which GetAccounts returns separately as
            // SavingsAccounts.
            List<Account> savingsList = new List<Account>();

            // The primary checking account uses the shared constants, so its number and Id match
            // transfers, payments, transaction details and check summaries. It is the first entry
            // in list, which is the one the fourth-call notification replaces.
            Account checkingAccount = new Account
            {
                PersonAccountId = 1,
                AccountNumber = _primaryDdaAccountNumber,
                AvailableBalance = 3200,
                BalanceEffectiveDate = DateTime.Now,
                CurrentBalance = 0,
                DisplayOrder = 1,
                Group = 1,
                Id = _primaryDdaAccountId,
                Name = "TalvoZo MONEY Checking",
                PersonId = 100,
                RoutingNumber = "123123123",
                Status = AccountStatus.Open,
                Type = AccountType.Checking,
                OdfiTransferInLimit = 3000,
                OdfiTransferOutLimit = 3000,
                AccountNotifications = new List<AccountNotification>()
                {
                    new AccountNotification()
                    {
                        // On the fourth GetAccounts call the whole AccountNotifications list is
                        // replaced, so this Docs entry disappears from the primary checking
                        // account from then on.
                        Id = 20,
                        Type = AccountNotificationType.Docs,
                        Name = "TaxForm",
                        AlertTitle="",
                        InterpolationText = ""
                    }
                }

            };
            // The m suffix on 5000.03 is required because a decimal property will not take a
            // double literal implicitly. For the same reason, .33 below is cast to decimal before
            // it is added.
            Account inactiveAccount = new Account
            {
                PersonAccountId = 2,
                AccountNumber = "888888888",
                AvailableBalance = 5000.03m,
                BalanceEffectiveDate = DateTime.Now,
                CurrentBalance = (decimal)rnd.Next(100, 200) + (decimal).33,
                DisplayOrder = 2,
                Group = 1,
                Id = 200,
                Name = "mock inactive checking",
                PersonId = 100,
                RoutingNumber = "011401533",
                Status = AccountStatus.InActive,
                Type = AccountType.Checking,
                OdfiTransferInLimit = 3000,
                OdfiTransferOutLimit = 3000,
                AccountNotifications = new List<AccountNotification>()
                {
                    new AccountNotification()
                    {
                        Id = 20,
                        Type = AccountNotificationType.Docs,
                        Name = "TaxForm",
                        AlertTitle="",
                        InterpolationText = ""
                    }
                }
            };
            // Unlike the open checking account, this account sets no AccountNotifications, so the
            // property keeps whatever the Account type starts with.
            Account dormantAccount = new Account
            {
                PersonAccountId = 3,
                AccountNumber = "999999999",
                AvailableBalance = 5000,
                BalanceEffectiveDate = DateTime.Now,
                CurrentBalance = (decimal)rnd.Next(100, 200) + (decimal).33,
                DisplayOrder = 3,
                Group = 1,
                Id = 300,
                Name = "mock dormant checking",
                PersonId = 100,
                RoutingNumber = "021000021",
                Status = AccountStatus.Dormant,
                Type = AccountType.Checking,
                OdfiTransferInLimit = 3000,
                OdfiTransferOutLimit = 3000,
            };
            // ExternalCheckingSource accounts are placed in the checking list, not in a separate
            // external list.
            Account verifiedExternalAccount = new Account
            {
                PersonAccountId = 4,
                AccountNumber = "888888882",
                AvailableBalance = 5000,
                BalanceEffectiveDate = DateTime.Now,
                CurrentBalance = (decimal)rnd.Next(100, 200) + (decimal).33,
                DisplayOrder = 4,
                Group = 1,
                Id = 400,
                Name = "mock verified ex",
                PersonId = 100,
                RoutingNumber = "091000019",
                Status = AccountStatus.VerifySuccess,
                Type = AccountType.ExternalCheckingSource,
                OdfiTransferInLimit = 3000,
                OdfiTransferOutLimit = 3000,
            };

            // Zero balances with ReadyToVerify status. VerifyExternalAccount answers with code
            // 40004 but does not change this status in the cached response.
            Account readyToVerifyExternalAccount = new Account
            {
                PersonAccountId = 5,
                AccountNumber = "7777777777",
                AvailableBalance = 0,
                BalanceEffectiveDate = DateTime.Now,
                CurrentBalance = 0,
                DisplayOrder = 5,
                Group = 1,
                Id = 400,
                Name = "Verify Me Extern",
                PersonId = 100,
                RoutingNumber = "123123123",
                Status = AccountStatus.ReadyToVerify,
                Type = AccountType.ExternalCheckingSource,
                OdfiTransferInLimit = 3000,
                OdfiTransferOutLimit = 3000,
            };

            // The insertion order (Ids 100, 300, 200, 400, 400) differs from DisplayOrder (1, 3,
            // 2, 4, 5). Any sorted display depends on DisplayOrder, not on list position.
            list.Add(checkingAccount);
            list.Add(dormantAccount);
            list.Add(inactiveAccount);
            list.Add(verifiedExternalAccount);
            list.Add(readyToVerifyExternalAccount);

            // Uses the shared savings constants, so the internal transfers and transaction details
            // that refer to Id 500 or this account number line up with it. InterestRate is set
            // only on the Savings-type accounts.
            Account savingsAccount = new Account
            {
                PersonAccountId = 6,
                AccountNumber = _savingsAccountNumber,
                AvailableBalance = 3500,
                BalanceEffectiveDate = DateTime.Now,
                InterestRate = 1.5m,
                CurrentBalance = 2300,
                DisplayOrder = 6,
                Group = 1,
                Id = _savingsAccountId,
                Name = "Savings",
                PersonId = 100,
                RoutingNumber = "0",
                Status = AccountStatus.Open,
                Type = AccountType.Savings,
                OdfiTransferInLimit = 3000,
                OdfiTransferOutLimit = 3000,
                AccountNotifications = new List<AccountNotification>() { }
            };

            // The only account with IsShared true and an AccountOwners list. Its Id 600 is the
            // AccountId of the second sample invitation.
            Account sharedSavingsAccount = new Account
            {
                PersonAccountId = 1,
                AccountNumber = "999999987",
                AvailableBalance = 3200,
                BalanceEffectiveDate = DateTime.Now,
                CurrentBalance = 0,
                DisplayOrder = 8,
                Group = 1,
                Id = 600,
                Name = "Shared Savings",
                PersonId = 100,
                RoutingNumber = "123123124",
                Status = AccountStatus.Open,
                Type = AccountType.Savings,
                OdfiTransferInLimit = 3000,
                OdfiTransferOutLimit = 3000,
                AccountNotifications = new List<AccountNotification>(),
                IsShared = true,
                AccountOwners = new List<AccountOwner>
                {
                    new AccountOwner
                    {
                        DisplayName = "John Smith",
                        PersonId=6666,
                    }
                }
            };
            // Zero balances with Closed status. The cast on the 5 is not needed, since an int
            // converts to decimal implicitly.
            Account closedSavingsAccount = new Account
            {
                PersonAccountId = 7,
                AccountNumber = "1275560",
                AvailableBalance = 0,
                BalanceEffectiveDate = DateTime.Now,
                InterestRate = (decimal)5,
                CurrentBalance = 0,
                DisplayOrder = 7,
                Group = 1,
                Id = 501,
                Name = "Closed Savings",
                PersonId = 100,
                RoutingNumber = "0",
                Status = AccountStatus.Closed,
                Type = AccountType.Savings,
                OdfiTransferInLimit = 3000,
                OdfiTransferOutLimit = 3000,
                AccountNotifications = new List<AccountNotification>() { }
            };
            // The list order is closed, open, shared, while DisplayOrder is 7, 6, 8.
            savingsList.Add(closedSavingsAccount);
            savingsList.Add(savingsAccount);
            savingsList.Add(sharedSavingsAccount);

            // _getAccountResponse and _accountResponse refer to the same object, so setting the
            // status through the field below also sets it on the value that is returned.
            AccountsResponse _getAccountResponse = new AccountsResponse
            {
                CheckingAccounts = list,
                SavingsAccounts = savingsList,
            };
            // Caching happens here, after the random balances are drawn. Those balances therefore
            // stay fixed for the lifetime of this instance.
            _accountResponse = _getAccountResponse;
            // The status is set after the object is cached. It is the only status the cached
            // instance ever gets.
            _accountResponse.StatusCode = HttpStatusCode.OK;

            return _getAccountResponse;
        }

        /// <summary>
        /// transferStatusId is not read, so no filtering happens. Nothing is cached: each call
        /// builds five external and two internal transfers anew, with dates relative to the time of
        /// the call.
        /// </summary>
        public async Task<GetTransfersResponse> GetExternalTransfers(short? transferStatusId = default,
            CancellationToken cancellationToken = default)
        {
            // A 250 ms wait. The cancellation token is not passed to it.
            await Task.Delay(250);
            GetTransfersResponse _getTransfersResponse = new GetTransfersResponse();

            var externalTransfers = new List<Transfer>();
            // This produces five transfers. FromAccountId runs 0, 5, 10, 15, 20 and
            // TransferStatusId runs 0, 2, 4, 6, 8. Amount is i × 10.3, so i = 4 gives 41.2. Dates
            // step back three days per index, up to 12 days.
            for (var i = 0; i < 5; i++)
            {
                // AccountTransferId runs 1 to 5, so no external transfer has Id 0. Every transfer
                // goes to the primary checking Id and uses the NextDay transfer type.
                var transfer = new Transfer
                {
                    AccountTransferId = i + 1,
                    ToAccountId = _primaryDdaAccountId,
                    ToAccountName = $"To mock account {i}",
                    FromAccountId = i * 5,
                    FromAccountName = $"From mock account {i}",
                    Amount = i * 10.3m,
                    TransferStatusId = i * 2,
                    AccountTransferTypeId = (int)TransferType.NextDay,
                    TransferStatusDate = DateTime.Now.AddDays(i * -3),
                    NextTransferDate = DateTime.Now.AddDays(i * -3)
                };
                externalTransfers.Add(transfer);

                // The same list reference is assigned on every pass, so the response ends up
                // holding all five transfers.
                _getTransfersResponse.ExternalTransfers = externalTransfers;
            }

            // One transfer each way between primary checking (100) and savings (500): 1000 into
            // checking and 2000 into savings, both with TransferStatusId 3.
            var internalTransfers = new List<Transfer>
            {
                new Transfer
                {
                    // These Ids are above int.MaxValue, so AccountTransferId has to hold a long.
                    AccountTransferId = 3977907250,
                    ToAccountId = _primaryDdaAccountId,
                    ToAccountName = "Checking",
                    FromAccountId = _savingsAccountId,
                    FromAccountName = "Savings",
                    Amount = 1000,
                    TransferStatusId = 3,
                    AccountTransferTypeId = (int)TransferType.NextDay,
                    TransferStatusDate = DateTime.Now
                },
                new Transfer
                {
                    AccountTransferId = 3977907251,
                    ToAccountId = _savingsAccountId,
                    ToAccountName = "Savings",
                    FromAccountId = _primaryDdaAccountId,
                    FromAccountName = "Checking",
                    Amount = 2000,
                    TransferStatusId = 3,
                    AccountTransferTypeId = (int)TransferType.NextDay,
                    TransferStatusDate = DateTime.Now
                }
            };
            _getTransfersResponse.InternalTransfers = internalTransfers;

            _getTransfersResponse.StatusCode = HttpStatusCode.OK;

            return _getTransfersResponse;
        }

        /// <summary>
        /// A new fixed perk set is built on each call. StatusCode is not assigned here, so callers
        /// see that property's default value instead of OK.
        /// </summary>
        public Task<PersonPerkResponse> GetCurrentPersonPerk(CancellationToken cancellationToken = default)
        {
            var response = new PersonPerkResponse
            {
                InstantFunding = new PerkInstantFunding
                {
                    Amount = 50,
                },
                InterestLineUp = new PerkInterestLineUp
                {
                    TotalInterestPaid = 107.2m,
                    CurrentInterestRate = 2.75m,
                },
                NegativeBalance = new PerkNegativeBalance
                {
                    Registered = true,
                    IsActive = true,
                },
                AutoPay = new PerkAutoPay
                {
                    NumberOfLines = 4,
                    TotalSaved = 50
                }
            };

            return Task.FromResult(response);
        }

        /// <summary>
        /// Builds eleven merchants on each call: ten numbered 0 to 9 whose MerchantId and PayeeId
        /// are the same string, plus one more with MerchantId 999.
        /// </summary>
        public Task<GetMerchantsResponse> GetMerchants(CancellationToken cancellationToken = default)
        {
            var response = new GetMerchantsResponse();
            var payees = new List<Merchant>();
            // The flag alternates, so even indexes get GlobalMerchant false and odd indexes get
            // true.
            var toggle = false;
            // For example, i = 3 gives MerchantId and PayeeId "3", MerchantName "test-merchant 3"
            // and GlobalMerchant true.
            for (var i = 0; i < 10; i++)
            {
                var m = new Merchant
                {
                    MerchantId = $"{i}",
                    MerchantName = $"test-merchant {i}",
                    PayeeId = $"{i}",
                    GlobalMerchant = toggle,
                };
                payees.Add(m);
                toggle = !toggle;
            }
            // The extra merchant has no PayeeId. It carries aliases so that search by alias can be
            // exercised.
            payees.Add(new Merchant
            {
                MerchantId = "999",
                GlobalMerchant = false,
                MerchantName = "American Red Cross",
                AliasList = new string[]
                {
                    "ARC",
                    "Red Cross",
                }
            });
            // The numbered merchants come first in index order, and the aliased merchant comes
            // last.
            response.AddRange(payees);
            response.StatusCode = HttpStatusCode.OK;

            return Task.FromResult(response);
        }

        /// <summary>
        /// Only payeeId is taken from the argument. Every other field is fixed, so any Id returns
        /// the same payee under that Id. Neither _payees nor the cached GetPayees list is searched.
        /// </summary>
        public Task<GetPayeeResponse> GetPayee(long payeeId, CancellationToken cancellationToken = default)
        {
            GetPayeeResponse response = new GetPayeeResponse
            {
                Address1 = "1 Main Street",
                Address2 = "Apt i",
                CityName = "TestCity",
                CutOffTime = DateTime.Now,
                Email = $"test1@test.com",
                Frequency = Frequency.NoFrequency,
                Nickname = $"Test 1",
                PayeeName = $"Test 1",
                PayeeId = payeeId,
                PayeeStatus = PayeeStatus.Active,
                PayeeType = PayeeType.Utility,
                PaymentMethod = PaymentPayType.PayByDebitCard,
                PhoneNumber = "888-999-1000",
                ZipCode = "12345",
                ZipCodeSuffix = "1234",
                StatusCode = HttpStatusCode.OK,
            };

            return Task.FromResult(response);
        }
        /// <summary>
        /// GetPayees builds this list once and then returns the same instance every time. Payees
        /// added through AddPayee go to _payees and do not appear here.
        /// </summary>
        private GetPayeesResponse _getPayeesCachedResponse = null;
        /// <summary>
        /// transactionId is not read, so every caller gets the same cached list.
        /// </summary>
        public async Task<GetPayeesResponse> GetPayees(long? transactionId = default,
            CancellationToken cancellationToken = default)
        {
            // The three-second delay runs even when the cached response is returned.
            await Task.Delay(3000);
            // Once set, the cache is returned as the same object, so changes a caller makes to the
            // list or its payees show up on later calls.
            if (_getPayeesCachedResponse != null)
                return _getPayeesCachedResponse;
            var numberOfPayees = 3;
            var payees = new List<Payee>();
            // The condition uses <=, so four payees are built, with PayeeIds 0 through 3.
            for (int i = 0; i <= numberOfPayees; i++)
            {
                // Every generated payee gets the Active status.
                PayeeStatus status = PayeeStatus.Active;

                Payee payee = new Payee
                {
                    PayeeName = $"Test Payee {i}",
                    Address1 = $"{i + 33} Main Street",
                    Address2 = $"Apt {i}",
                    CityName = $"TestCity",
                    CutOffTime = DateTime.Now,
                    Email = $"test{i}@test.com",
                    Frequency = Frequency.NoFrequency,
                    Nickname = $"Test {i}",
                    PayeeId = i,
                    PayeeStatus = status,
                    PayeeType = PayeeType.Utility,
                    PaymentMethod = PaymentPayType.PayByDebitCard,
                    PhoneNumber = $"888-999-{i}{i}{i}{i}",
                    ZipCode = "12345",
                    ZipCodeSuffix = "1234",
                    MerchantAccountNumber = "1234567",
                    LeadDays = 3,

                };
                // This overrides the PayByDebitCard value set in the initializer, so every payee
                // ends up as PayByPhone.
                payee.PaymentMethod = PaymentPayType.PayByPhone;
                payees.Add(payee);
            }
            GetPayeesResponse response = new GetPayeesResponse();
            response.AddRange(payees);
            response.StatusCode = HttpStatusCode.OK;
            // The cache is set only after the three-second wait and the build. Two first calls
            // that overlap each see null and build their own list, and the one that finishes last
            // is the one kept.
            _getPayeesCachedResponse = response;
            return response;
        }

        /// <summary>
        /// paymentId is not read. The response always carries PaymentId 875809878, even when
        /// another Id was requested.
        /// </summary>
        public Task<PaymentDetailsResponse> GetPaymentById(string paymentId,
            CancellationToken cancellationToken = default)
        {
            PaymentDetailsResponse response = new PaymentDetailsResponse
            {
                PaymentId = "875809878",
                PayeeId = "102186413",
                PayeeName = "American Red Cross",
                AccountId = default,
                AccountName = default,
                PaymentMethod = PaymentMethod.BillPay,
                Amount = 5,
                StartDate = DateTime.Now,
                PaymentStatus = PaymentStatus.Processed,
                CreateDate = DateTime.Now,
                RecurringRuleId = default,
                Frequency = Frequency.NoFrequency,
            };

            return Task.FromResult(response);
        }

        /// <summary>
        /// Neither the status filter nor payeeId narrows the result. Each call returns one newly
        /// built payment.
        /// </summary>
        public async Task<GetPaymentsResponse> GetPayments(PaymentStatusFilter paymentStatusFilter = PaymentStatusFilter.ScheduledPayments,
            long? payeeId = 0L, CancellationToken cancellationToken = default)
        {
            // _savingsAccountId is 500, so the delay is 500 ms.
            await Task.Delay(_savingsAccountId);

            GetPaymentsResponse _getPaymentsResponse = new GetPaymentsResponse();

            // Same PaymentId and payee as GetPaymentById, but AccountId is the primary checking Id
            // and Frequency is Monthly instead of NoFrequency.
            PaymentDetailsResponse _paymentDetailsResponse = new PaymentDetailsResponse
            {
                PaymentId = "875809878",
                PayeeId = "102186413",
                PayeeName = "American Red Cross",
                AccountId = _primaryDdaAccountId,
                AccountName = default,
                PaymentMethod = PaymentMethod.BillPay,
                Amount = 5,
                StartDate = DateTime.Now,
                PaymentStatus = PaymentStatus.Processed,
                CreateDate = DateTime.Now,
                RecurringRuleId = default,
                Frequency = Frequency.Monthly
            };
            var list = new List<PaymentDetailsResponse>()
            {
                _paymentDetailsResponse
            };

            _getPaymentsResponse.AddRange(list);
            _getPaymentsResponse.StatusCode = HttpStatusCode.OK;

            return _getPaymentsResponse;
        }

        /// <summary>
        /// accountId and startDate are not read, so every account gets the same three pending
        /// entries. The amounts are random per call.
        /// </summary>
        public Task<GetPendingTransactionsResponse> GetPendingTransactions(long accountId,
            DateTime? startDate = default,
            CancellationToken cancellationToken = default)
        {
            var response = new GetPendingTransactionsResponse();
            bool hasPending = true;
            if (!hasPending)
            {
                response.StatusCode = HttpStatusCode.OK;
                return Task.FromResult(response);
            }

            // Next(0, 300) yields 0 to 299 as a whole number, so a pending amount can be zero.
            var random = new Random();
            var pendingTransactions = new List<Transaction>();
            // Three entries dated today, yesterday and two days ago. Their
            // PostedTransactionDetails Ids are 0, 1234 and 2468. These entries are not stored, so
            // GetFriendTransactionDetail cannot find them.
            for (int i = 0; i < 3; i++)
            {
                var pendingTransaction = new Transaction
                {
                    Amount = random.Next(0, 300),
                    Counterpart = $"Transaction #{i}",
                    Type = TransactionType.CardPresentPurchase,
                    Status = TransactionStatus.Pending,
                    CreateDate = DateTime.Today.Subtract(new TimeSpan(i, 0, 0, 0)),
                    PostedTransactionDetails = new PostedTransactionDetails
                    {
                        Id = i * 1234,
                        TransferDetails = new TransferDetails
                        {
                            FromAccountName = $"From AccountName #{i}",
                            FromAccountNumber = _primaryDdaAccountNumber,
                            ToAccountName = $"To AccountName #{i}",
                            ToAccountNumber = _savingsAccountNumber,
                        }
                    }
                };
                // StatusDate cannot refer to CreateDate inside the object initializer, so it is
                // copied once the object exists.
                pendingTransaction.StatusDate = pendingTransaction.CreateDate;
                pendingTransactions.Add(pendingTransaction);
            }

            response.AddRange(pendingTransactions);
            response.StatusCode = HttpStatusCode.OK;

            return Task.FromResult(response);
        }

        /// <summary>
        /// accountId is ignored. Every alert is active, and the thresholds step by 10, from ATM at
        /// 10 to Transfer at 70.
        /// </summary>
        public Task<PersonAccountSettingsResponse> GetPersonAccountSettings(long accountId,
            CancellationToken cancellationToken = default)
        {
            var response = new PersonAccountSettingsResponse
            {
                AssignedName = "mock-name",
                AtmAlertActive = true,
                AtmAlertThreshold = 10,
                BalanceAlertActive = true,
                BalanceAlertThreshold = 20,
                CheckAlertActive = true,
                CheckAlertThreshold = 30,
                DebitAlertActive = true,
                DebitAlertThreshold = 40,
                DepositAlertActive = true,
                DepositAlertThreshold = 50,
                PaymentAlertActive = true,
                PaymentAlertThreshold = 60,
                TransferAlertActive = true,
                TransferAlertThreshold = 70,

            };
            response.StatusCode = HttpStatusCode.OK;
            return Task.FromResult(response);
        }

        /// <summary>
        /// A null request throws when AccountId is read. Only AccountId takes part in the result,
        /// and only for the value 3.
        /// </summary>
        public Task<ApiTransactionsResponse> GetTransactions(ApiTransactionsRequest request, CancellationToken cancellationToken = default)
        {
            // Each call replaces the stored response with fresh random amounts. Detail lookups
            // therefore only see the data from the latest call.
            _transactionsResponse = new ApiTransactionsResponse();
            // A new Random is created on each call, so amounts change from call to call.
            var random = new Random();

            var transactions = new List<Transaction>();

            // AccountId 3 yields an empty list. It returns before StatusCode is assigned.
            if (request.AccountId == 3)
            {
                // The empty result is still stored in _transactionsResponse, so a
                // GetFriendTransactionDetail call after it finds no match and throws.
                _transactionsResponse.AddRange(transactions);

                return Task.FromResult(_transactionsResponse);
            }

            // Next(-100, 0) returns -100 to -1, so these three entries are always debits. They are
            // marked Pending and dated today, yesterday and two days ago.
            for (int i = 0; i < 3; i++)
            {
                var transaction = new Transaction
                {
                    Amount = random.Next(-100, 0),
                    Counterpart = $"Transaction #{i}",
                    Type = TransactionType.CardPresentPurchase,
                    Status = TransactionStatus.Pending,
                    CreateDate = DateTime.Today.Subtract(new TimeSpan(i, 0, 0, 0)),
                    TransactionTypeCoreXRef = "",
                    PostedTransactionDetails = new PostedTransactionDetails
                    {
                        Id = i * 1234,
                        TransferDetails = new TransferDetails
                        {
                            FromAccountName = $"From AccountName #{i}",
                            FromAccountNumber = _primaryDdaAccountNumber,
                            ToAccountName = $"To AccountName #{i}",
                            ToAccountNumber = _savingsAccountNumber,
                        }
                    }
                };
                // Copied after construction for the same reason as in the pending transactions.
                transaction.StatusDate = transaction.CreateDate;
                transactions.Add(transaction);
            }

            // Next(-100, 300) covers -100 to 299, so this interest entry can be negative, zero or
            // positive. With a zero amount, GetFriendTransactionDetail would report it as Sent.
            var interestTransaction = new Transaction
            {
                Amount = random.Next(-100, 300),
                Counterpart = $"Sample Interest",
                Type = TransactionType.InterestPosting,//this is pulled from mapped Transaction type id
                Status = TransactionStatus.Processed,
                CreateDate = DateTime.Today,
                TransactionTypeCoreXRef = "DP821",
                PostedTransactionDetails = new PostedTransactionDetails
                {
                    Id = 1234,
                    TransferDetails = new TransferDetails
                    {
                        FromAccountName = $"From AccountName #int",
                        FromAccountNumber = _primaryDdaAccountNumber,
                        ToAccountName = $"To AccountName #int",
                        ToAccountNumber = _savingsAccountNumber,
                    }
                }
            };
            // The same copy-after-construction step as for the other generated transactions.
            interestTransaction.StatusDate = interestTransaction.CreateDate;

            bool shouldAddInterestTransaction = true;
            if (shouldAddInterestTransaction)
                transactions.Add(interestTransaction);


            // Subtracting two minutes from midnight today gives 23:58 of the previous day. The
            // entry therefore falls on yesterday's date.
            var migrationDate = DateTime.Today.Subtract(new TimeSpan(0, 0, 2, 0));
            // The amount is fixed at -2.75. QualifiedTransaction takes today's month name,
            // upper-cased in the current culture, and today's year. On the first day of a month,
            // CreateDate falls in the previous month while the month name is the new one.
            transactions.Add(new Transaction
            {
                Amount = -2.75m,
                Counterpart = $"Starbucks 18998322 LANCASTER",
                Type = TransactionType.ODFee, //this is pulled from mapped Transaction type id
                Status = TransactionStatus.Processed,
                CreateDate = migrationDate,
                StatusDate = migrationDate,
                QualifiedTransaction = new QualifiedTransaction
                {
                    Month = DateTime.Today.ToString("MMMM").ToUpper(),
                    Year = DateTime.Today.Year
                },
                TransactionTypeCoreXRef = "DP821",
                PostedTransactionDetails = new PostedTransactionDetails
                {
                    Id = 12345,
                    TransferDetails = new TransferDetails
                    {
                        FromAccountName = $"From AccountName #{0}",
                        FromAccountNumber = "12345678",
                        ToAccountName = $"To AccountName #{0}",
                        ToAccountNumber = "87654321",
                    }
                }
            });


            // The loop starts at 1 and adds 19 entries, with Ids from 1234 up to 19 × 1234 =
            // 23446.
            for (int i = 1; i < 20; i++)
            {
                // CreateDate steps back six hours per index from today's midnight: i = 1 is 18:00
                // yesterday, i = 4 is midnight yesterday, and i = 19 is 114 hours back, which is
                // 06:00 five days ago.
                var transaction = new Transaction
                {
                    Amount = i == 0 ? random.Next(-500, -100) : random.Next(-300, 300),
                    Counterpart = $"Transaction #{i}",
                    Type = i == 0 ? TransactionType.CardPresentPurchase : TransactionType.InternalTransferOut,
                    Status = TransactionStatus.Processed,
                    CreateDate = DateTime.Today.Subtract(new TimeSpan(0, i * 6, 0, 0)),
                    TransactionTypeCoreXRef = i == 0 ? "DP820" : "DP821",
                    PostedTransactionDetails = new PostedTransactionDetails
                    {
                        Id = i * 1234,
                        TransferDetails = new TransferDetails
                        {
                            FromAccountName = $"From AccountName #{i}",
                            FromAccountNumber = "12345678",
                            ToAccountName = $"To AccountName #{i}",
                            ToAccountNumber = "87654321",
                        }
                    }
                };
                transaction.StatusDate = transaction.CreateDate;
                transactions.Add(transaction);
            }
            // The only entry with a Note. Its amount is positive, and its CreateDate is one hour
            // before today's midnight, 23:00 yesterday. StatusDate is not copied from CreateDate
            // here.
            transactions.Add(new Transaction
            {
                Amount = 55,
                Counterpart = $"Internal Transfer",
                Type = TransactionType.InternalTransferIn,
                Status = TransactionStatus.Processed,
                CreateDate = DateTime.Today.Subtract(new TimeSpan(0, 1, 0, 0)),
                TransactionTypeCoreXRef = "DP821",
                Note = "Lorem ipsum dolor sit amet.",
                PostedTransactionDetails = new PostedTransactionDetails
                {
                    Id = 5689,
                    TransferDetails = new TransferDetails
                    {
                        FromAccountName = $"From AccountName #1",
                        FromAccountNumber = "12345678",
                        ToAccountName = $"To AccountName #2",
                        ToAccountNumber = "87654321",
                    }
                }
            });

            // Ids 34124 and 34125 are the keys GetFriendTransactionDetail can find. One entry is
            // positive and one negative, so both directions are covered.
            var friendTransactions = new List<Transaction>
            {
                new Transaction
                {
                    // Both friend entries have Type FriendTransferIn, so only the sign of Amount
                    // tells them apart. That sign is what GetFriendTransactionDetail reads.
                    Amount = 20.0m,
                    Counterpart = $"A friend paid you",
                    Type = TransactionType.FriendTransferIn,
                    Status = TransactionStatus.Processed,
                    CreateDate = DateTime.Today,
                    StatusDate = DateTime.Today,
                    TransactionTypeCoreXRef = "idk",
                    PostedTransactionDetails = new PostedTransactionDetails
                    {
                        Id = 34124,
                        TransferDetails = new TransferDetails
                        {
                            FromAccountName = $"T‑Mobile MONEY Checking",
                            FromAccountNumber = "12345678",
                            ToAccountName = $"T‑Mobile MONEY Checking",
                            ToAccountNumber = "87654321"
                        }
                    }
                },
                new Transaction
                {
                    Amount = -220.0m,
                    Counterpart = $"You paid a friend",
                    Type = TransactionType.FriendTransferIn,
                    Status = TransactionStatus.Processed,
                    CreateDate = DateTime.Today,
                    StatusDate = DateTime.Today,
                    TransactionTypeCoreXRef = "idk",
                    PostedTransactionDetails = new PostedTransactionDetails
                    {
                        Id = 34125,
                        TransferDetails = new TransferDetails
                        {
                            FromAccountName = $"T‑Mobile MONEY Checking",
                            FromAccountNumber = "87654321",
                            ToAccountName = $"T‑Mobile MONEY Checking",
                            ToAccountNumber = "12345678"
                        }
                    }
                }
            };

            // The friend entries go last, after the internal transfer.
            transactions.AddRange(friendTransactions);

            // The list ends up with 3 + 1 + 1 + 19 + 1 + 2 = 27 entries in insertion order, not
            // sorted by date.
            _transactionsResponse.AddRange(transactions);
            _transactionsResponse.StatusCode = HttpStatusCode.OK;


            return Task.FromResult(_transactionsResponse);
        }

        /// <summary>
        /// Neither _payees nor the cached GetPayees response is changed, so a following GetPayees
        /// returns the old values.
        /// </summary>
        public Task<ResponseBase> UpdatePayee(Payee payee, CancellationToken cancellationToken = default)
        {
            ResponseBase response = new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };

            return Task.FromResult(response);
        }

        /// <summary>
        /// Nothing is stored. GetPersonAccountSettings rebuilds its fixed values, so the update
        /// does not show there afterwards.
        /// </summary>
        public Task<ResponseBase> UpdatePersonAccountSettings(long accountId,
            UpdatePersonAccountSettingsRequest request,
            CancellationToken cancellationToken = default)
        {
            ResponseBase response = new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };

            return Task.FromResult(response);
        }

        /// <summary>
        /// The request is not read, and the accounts cached by GetAccounts keep their values.
        /// </summary>
        public Task<ResponseBase> UpdateAccountOverdraftOption(UpdateAccountOverdraftOptionRequest request,
            CancellationToken cancellationToken = default)
        {
            ResponseBase response = new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };

            return Task.FromResult(response);
        }

        /// <summary>
        /// The micro-deposit values in the request are not compared with anything, so every request
        /// gets the same answer.
        /// </summary>
        public Task<ResponseBase> VerifyExternalAccount(MicroDepositRequest request, CancellationToken cancellationToken = default)
        {
            // The response returns OK together with code 40004 to signal the verification result.
            ResponseBase response = new ResponseBase
            {
                StatusCode = HttpStatusCode.OK,
                Code = 40004
            };

            return Task.FromResult(response);
        }

        /// <summary>
        /// The payment is not removed. GetPayments keeps returning its single entry.
        /// </summary>
        public Task<ResponseBase> DeletePayment(string paymentId, CancellationToken cancellationToken = default)
        {
            ResponseBase response = new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };

            return Task.FromResult(response);
        }

        /// <summary>
        /// payeeId is ignored, and no payee or payment changes.
        /// </summary>
        public Task<ResponseBase> PayeeCancelRecurring(long payeeId, CancellationToken cancellationToken = default)
        {
            ResponseBase response = new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };

            return Task.FromResult(response);
        }

        /// <summary>
        /// All three start dates are DateTime.Now at the moment of the call. Holidays is a fixed
        /// list of ten dates in one year, so it does not move with the current date.
        /// </summary>
        public async Task<ScheduleResponse> GetProcessingSchedule(CancellationToken cancellationToken = default)
        {
            // The daily external-transfer limit reported to the caller is 500.
            int _externalTransferDailyLimit = 500;
            // The one-second wait does not take the cancellation token.
            await Task.Delay(1000);

            ScheduleResponse response = new ScheduleResponse
            {
                ExternalTransferStartDate = DateTime.Now,
                InternalTransferStartDate = DateTime.Now,
                ExternalTransferDailyLimit = _externalTransferDailyLimit,
                PaymentStartDate = DateTime.Now,
                OneTimeLoanPaymentAccessible = true,
                Holidays = new List<DateTime>
                {
                    new DateTime(2021, 1, 1),
                    new DateTime(2021, 1, 18),
                    new DateTime(2021, 2, 15),
                    new DateTime(2021, 5, 31),
                    new DateTime(2021, 6, 19),
                    new DateTime(2021, 7, 4),
                    new DateTime(2021, 9, 6),
                    new DateTime(2021, 11, 11),
                    new DateTime(2021, 11, 25),
                    new DateTime(2021, 12, 25),
                },
                StatusCode = HttpStatusCode.OK
            };

            return response;
        }
        #region CheckImage
        /// <summary>
        /// accountId and transactionId are ignored. FrontImage is an empty byte array rather than
        /// null, so code that reads it gets zero bytes.
        /// </summary>
        public Task<GetCheckResponse> GetTransactionCheckImage(long accountId, long transactionId, CancellationToken cancellationToken = default)
        {
            GetCheckResponse response = new GetCheckResponse
            {
                Amount = 1.5m,
                StatusCode = HttpStatusCode.OK,
                Date = DateTime.Now,
                Number = "1",
                FrontImage = new byte[0]
            };
            return Task.FromResult(response);
        }
        #endregion

        /// <summary>
        /// accountId is ignored, and the two-second wait does not take the cancellation token.
        /// </summary>
        public async Task<BalanceSummaryResponse> GetBalanceSummary(long accountId, CancellationToken cancellationToken = default)
        {
            await Task.Delay(2000);
            // The available balance is negative and has more than two decimal places, which
            // exercises rounding and sign display.
            BalanceSummaryResponse response = new BalanceSummaryResponse
            {
                PersonAccountId = 1,
                AccountNumber = "999999999",
                AvailableBalance = -0.45678m,
                BalanceEffectiveDate = DateTime.Now,
                CurrentBalance = 300,
                DisplayOrder = 1,
                Group = 1,
                Id = 1,
                Name = "mock checking",
                PersonId = 100,
                RoutingNumber = "9999999999",
                Status = (short)AccountStatus.VerifySuccess,
                Type = (short)AccountType.Checking,
                StatusCode = HttpStatusCode.OK,
                PendingHolds = 10
            };

            return response;
        }
        /// <summary>
        /// Five checks, one for each status from Deposited to Canceled. Their amounts step by one
        /// from 10.99 to 14.99, and SubmittedAmount equals CurrentAmount on each.
        /// </summary>
        public Task<ChecksSummaryResponse> GetChecksSummary(CancellationToken cancellationToken = default)
        {
            List<CheckTransactionSummary> checkTransactionSummaries = new List<CheckTransactionSummary>
            {
                new CheckTransactionSummary
                {
                    // AccountNumber is "x" followed by the last four characters of the primary
                    // number. Substring(Length - 4) needs a number at least four characters long.
                    CheckTransactionId = 1,
                    TransactionDate = DateTime.Now,
                    SubmittedAmount = 10.99m,
                    CurrentAmount = 10.99m,
                    AccountNumber = $"x{_primaryDdaAccountNumber.Substring(_primaryDdaAccountNumber.Length - 4)}",
                    StatusChangedDate = DateTime.Now.AddDays(-1),
                    CheckStatus = CheckStatus.Deposited
                },
                new CheckTransactionSummary
                {
                    CheckTransactionId = 2,
                    TransactionDate = DateTime.Now,
                    SubmittedAmount = 11.99m,
                    CurrentAmount = 11.99m,
                    AccountNumber = $"x{_primaryDdaAccountNumber.Substring(_primaryDdaAccountNumber.Length - 4)}",
                    StatusChangedDate = DateTime.Now.AddDays(-1),
                    CheckStatus = CheckStatus.Processed
                },
                new CheckTransactionSummary
                {
                    CheckTransactionId = 3,
                    TransactionDate = DateTime.Now,
                    SubmittedAmount = 12.99m,
                    CurrentAmount = 12.99m,
                    AccountNumber = $"x{_primaryDdaAccountNumber.Substring(_primaryDdaAccountNumber.Length - 4)}",
                    StatusChangedDate = DateTime.Now.AddDays(-1),
                    CheckStatus = CheckStatus.Pending
                },
                new CheckTransactionSummary
                {
                    CheckTransactionId = 4,
                    TransactionDate = DateTime.Now,
                    SubmittedAmount = 13.99m,
                    CurrentAmount = 13.99m,
                    AccountNumber = $"x{_primaryDdaAccountNumber.Substring(_primaryDdaAccountNumber.Length - 4)}",
                    StatusChangedDate = DateTime.Now.AddDays(-1),
                    CheckStatus = CheckStatus.Returned
                },
                new CheckTransactionSummary
                {
                    CheckTransactionId = 5,
                    TransactionDate = DateTime.Now,
                    SubmittedAmount = 14.99m,
                    CurrentAmount = 14.99m,
                    AccountNumber = $"x{_primaryDdaAccountNumber.Substring(_primaryDdaAccountNumber.Length - 4)}",
                    StatusChangedDate = DateTime.Now.AddDays(-1),
                    CheckStatus = CheckStatus.Canceled
                },
            };

            ChecksSummaryResponse returnObject = new ChecksSummaryResponse();
            returnObject.AddRange(checkTransactionSummaries);
            returnObject.StatusCode = HttpStatusCode.OK;
            return Task.FromResult(returnObject);
        }
        /// <summary>
        /// transactionId and receiptNumber are not read, and no image properties are filled in,
        /// only the OK status.
        /// </summary>
        public Task<DepositSummaryImagesResponse> GetDepositSummaryImagesWithReceipt(long transactionId, string receiptNumber, CancellationToken cancellationToken = default)
        {
            DepositSummaryImagesResponse response = new DepositSummaryImagesResponse();
            response.StatusCode = HttpStatusCode.OK;

            return Task.FromResult(response);
        }
        /// <summary>
        /// Every entry uses "en", and each Name is the same text as its InterpolationText. Ids 4
        /// and 14 both read "Deposit", so the text alone does not identify an Id.
        /// </summary>
        public Task<TypesResponse> GetTypes(CancellationToken cancellationToken = default)
        {
            // Ids 21 to 28 are absent, so lookups must not assume the Ids are contiguous.
            List<TextType> transactionTypes = new List<TextType>()
            {
                new TextType(){Id =  0, InterpolationText = "Hidden", Name = "Hidden", ISOLanguageCode = "en"},
                new TextType(){Id =  1, InterpolationText = "Debit purchase", Name = "Debit purchase", ISOLanguageCode = "en"},
                new TextType(){Id =  2, InterpolationText = "Written check", Name = "Written check", ISOLanguageCode = "en"},
                new TextType(){Id =  3, InterpolationText = "Cash withdrawal", Name = "Cash withdrawal", ISOLanguageCode = "en"},
                new TextType(){Id =  4, InterpolationText = "Deposit", Name = "Deposit", ISOLanguageCode = "en"},
                new TextType(){Id =  5, InterpolationText = "Transfer", Name = "Transfer", ISOLanguageCode = "en"},
                new TextType(){Id =  6, InterpolationText = "Payment", Name = "Payment", ISOLanguageCode = "en"},
                new TextType(){Id =  7, InterpolationText = "Mobile check deposit", Name = "Mobile check deposit", ISOLanguageCode = "en"},
                new TextType(){Id =  8, InterpolationText = "Withdrawal", Name = "Withdrawal", ISOLanguageCode = "en"},
                new TextType(){Id =  9, InterpolationText = "Point of sale", Name = "Point of sale", ISOLanguageCode = "en"},
                new TextType(){Id = 10, InterpolationText = "Cash deposit", Name = "Cash deposit", ISOLanguageCode = "en"},
                new TextType(){Id = 11, InterpolationText = "Unknown", Name = "Unknown", ISOLanguageCode = "en"},
                new TextType(){Id = 12, InterpolationText = "Promotion", Name = "Promotion", ISOLanguageCode = "en"},
                new TextType(){Id = 13, InterpolationText = "Transfer Out", Name = "Transfer Out", ISOLanguageCode = "en"},
                new TextType(){Id = 14, InterpolationText = "Deposit", Name = "Deposit", ISOLanguageCode = "en"},
                new TextType(){Id = 15, InterpolationText = "Wire", Name = "Wire", ISOLanguageCode = "en"},
                new TextType(){Id = 16, InterpolationText = "Debit", Name = "Debit", ISOLanguageCode = "en"},
                new TextType(){Id = 17, InterpolationText = "Credit", Name = "Credit", ISOLanguageCode = "en"},
                new TextType(){Id = 18, InterpolationText = "Micro deposit", Name = "Micro deposit", ISOLanguageCode = "en"},
                new TextType(){Id = 19, InterpolationText = "Return", Name = "Return", ISOLanguageCode = "en"},
                new TextType(){Id = 20, InterpolationText = "Bill pay check", Name = "Bill pay check", ISOLanguageCode = "en"},
                new TextType(){Id = 29, InterpolationText = "Instant payment", Name = "Instant payment", ISOLanguageCode = "en"},
            };

            // The type list is wrapped in a single Types object, which then becomes the only
            // element of the response.
            var types = new Types
            {
                TransactionTypes = transactionTypes
            };

            // The collection initializer adds the single Types object through the response's Add
            // method.
            var mockResponse = new TypesResponse
            {
                types
            };
            mockResponse.StatusCode = HttpStatusCode.OK;
            return Task.FromResult(mockResponse);
        }
        /// <summary>
        /// transactionType is not read. Unlike the other methods, cancellationToken has no default
        /// value here, so callers must pass one.
        /// </summary>
        public async Task<FriendTransactionDetailResponse> GetFriendTransactionDetail(long? transactionId, int transactionType, CancellationToken cancellationToken)
        {
            // As in GetPayments, this is a 500 ms delay taken from _savingsAccountId.
            await Task.Delay(_savingsAccountId);
            // Looks up the list stored by the most recent GetTransactions call, so GetTransactions
            // must run first. First() throws when nothing matches, including when transactionId is
            // null. Several entries share Id 1234: the pending loop at i = 1, the interest entry
            // and the later loop at i = 1. First() returns whichever of these was added earliest.
            Transaction transaction = _transactionsResponse.Where(x => x.PostedTransactionDetails.Id == transactionId).First();

            // Amount is made positive, and the sign picks the direction: 20.0 gives Received 20.0,
            // and -220.0 gives Sent 220.0. A zero amount counts as Sent, because the test is
            // strictly greater than zero.
            var response = new FriendTransactionDetailResponse()
            {
                TransactionId = transaction.Id,
                FriendName = "PersonFriend",
                Date = transaction.CreateDate,
                Amount = Math.Abs(transaction.Amount),
                SourceAccount = transaction.PostedTransactionDetails.TransferDetails.FromAccountName,
                DestinationAccount = transaction.PostedTransactionDetails.TransferDetails.ToAccountName,
                TransactionType = transaction.Amount > 0 ? FriendTransferType.Received : FriendTransferType.Sent,
                Note = "PersonFriend note.",
                StatusCode = HttpStatusCode.OK
            };
            return response;
        }

        /// <summary>
        /// The two items are returned by reference, so changes a caller makes to them alter the
        /// mock properties and every later result.
        /// </summary>
        public Task<AccountInvitesResponse> GetAccountInvitations(SharedAccountInvitationType invitationType, CancellationToken cancellationToken = default)
        {
            AccountInvitesResponse response = new AccountInvitesResponse();
            response.StatusCode = HttpStatusCode.OK;

            // The invitationType argument does not filter anything. Both sample invitations are
            // always returned.
            response.AddRange(new List<AccountInviteItem>
            {
                MockSharedAccountInviteItem,
                MockSharedAccountConvertInviteItem,
            });

            return Task.FromResult(response);
        }

        /// <summary>
        /// One of the two sample invitations by id, copied into the response; any other id gives
        /// NotFound.
        /// </summary>
        public Task<AccountInviteResponse> GetAccountInvitationDetails(long invitationId, CancellationToken cancellationToken = default)
        {
            // Searches the two properties as they are at call time, so assigning a new item to
            // either one changes which Ids are found.
            var invite = new[] { MockSharedAccountInviteItem, MockSharedAccountConvertInviteItem }.FirstOrDefault(i => i.InvitationId == invitationId);
            if (invite == null)
                return Task.FromResult(new AccountInviteResponse { StatusCode = HttpStatusCode.NotFound });

            // The JSON round trip copies the matching invitation's properties into a new
            // AccountInviteResponse. Changes to the response therefore do not touch the mock item,
            // and response properties with no counterpart in the item keep their defaults.
            var response = Newtonsoft.Json.JsonConvert.DeserializeObject<AccountInviteResponse>(Newtonsoft.Json.JsonConvert.SerializeObject(invite));
            // Set after deserialization, so the copy ends up OK whatever the serialized item held.
            response.StatusCode = HttpStatusCode.OK;
            return Task.FromResult(response);
        }

        /// <summary>
        /// The returned InvitationId 1 matches neither sample invitation, so
        /// GetAccountInvitationDetails for it gives NotFound. The request is not stored.
        /// </summary>
        public Task<CreateInvitationResponse> CreateInvitation(SharedAccountInvitationRequest invitationRequest, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(new CreateInvitationResponse { StatusCode = HttpStatusCode.OK, InvitationId = 1 });
        }

        /// <summary>
        /// Neither sample invitation changes status. GetAccountInvitations returns both unchanged
        /// afterwards.
        /// </summary>
        public Task<ResponseBase> WithdrawInvitation(long invitationId, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(new ResponseBase { StatusCode = HttpStatusCode.OK });
        }
        /// <summary>
        /// invitationId is not checked, and no invitation or account changes.
        /// </summary>
        public Task<ResponseBase> AcceptInvitation(long invitationId, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(new ResponseBase { StatusCode = HttpStatusCode.OK });
        }

        /// <summary>
        /// AccountId 1234 matches none of the accounts built by GetAccounts, and no account is
        /// added to the cache.
        /// </summary>
        public Task<SharedAccountOpenedResponse> ConfirmInvitation(long invitationId, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(new SharedAccountOpenedResponse { StatusCode = HttpStatusCode.OK, Pending = false, AccountId = 1234 });
        }

        /// <summary>
        /// Declining changes nothing, so the invitation lists stay as they were.
        /// </summary>
        public Task<ResponseBase> DeclineInvitation(long invitationId, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(new ResponseBase { StatusCode = HttpStatusCode.OK });
        }
        /// <summary>
        /// There is no await, so the method runs synchronously and returns the shared profile
        /// instance. Changes made to that instance show up on later calls.
        /// </summary>
        public async Task<SharedAccountPersonProfileResponse> GetCurrent(CancellationToken cancellationToken = default)
        {
             return MockSharedAccountPersonProfileResponse;
        }

        /// <summary>
        /// Acknowledgement on the shared profile stays false, so GetCurrent returns it unchanged
        /// after this call.
        /// </summary>
        public Task<ResponseBase> UpdateAcknowledgement(CancellationToken cancellationToken = default)
        {
            return Task.FromResult(new ResponseBase { StatusCode = HttpStatusCode.OK });
        }

        public Task<OneTimeTokenResponse> GetOneTimeTokenWithUrl(CancellationToken cancellationToken = default)
        {
            string sandboxToken = "<PLAID_SANDBOX_LINK_TOKEN>";
            var url = "https://cdn.plaid.com/link/v2/stable/link.html?isWebview=true";

            // The base URL already has a query string, so the token is joined with & rather than
            // ?.
            var response = new OneTimeTokenResponse
            {
                HostedLinkUrl = url + "&token=" + sandboxToken,
                StatusCode = HttpStatusCode.OK,
            };

            return Task.FromResult(response);
        }

        /// <summary>
        /// plaidRequestIdentifier is not read. Status is the string "2", and AccountType is an
        /// empty string rather than null.
        /// </summary>
        public Task<AccountValidationResponse> ValidateAccountAdded(string plaidRequestIdentifier, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(new AccountValidationResponse
            {
                Status = "2",
                InstitutionName = "Chase",
                AccountName = "Chase 1234",
                AccountType = string.Empty,
                StatusCode = System.Net.HttpStatusCode.OK
            });
        }

        /// <summary>
        /// Default is the only scenario defined.
        /// </summary>
        public enum Scenario
        {
            /// <summary>
            /// Because Default is 0, it is also the value of default(Scenario).
            /// </summary>
            Default = 0,
        }
    }
}
