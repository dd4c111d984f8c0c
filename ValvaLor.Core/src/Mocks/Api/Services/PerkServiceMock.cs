/*
 * Answers every perk-service call with fixed, in-memory data instead of reaching a backend, so
 * callers can run without a network. Each method builds a new response object on every call and
 * hands it back through Task.FromResult, so the returned task is already complete and nothing is
 * awaited. The class keeps no state between calls, and no call order is needed. Request arguments
 * and cancellation tokens are accepted but never read. Only GetPersonPerkState derives any values,
 * and it does so from today's date.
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
    /// Inherits from BaseModelMock and satisfies IPerkService by returning canned responses. No
    /// method shown here throws or reads its parameters. A cancelled token still yields a normal
    /// result.
    /// </summary>
    public class PerkServiceMock : BaseModelMock, IPerkService
    {

        /// <summary>
        /// Always false, so any caller that checks it before offering a signup bonus takes the
        /// not-available path.
        /// </summary>
        public bool IsSignupBonusAvailable => false;

        /// <summary>
        /// Nothing needs setting up, because every method builds its data locally.
        /// </summary>
        public PerkServiceMock()
        {
        }

        /// <summary>
        /// Builds one full perk summary: instant funding, an interest line-up, negative-balance
        /// cover, auto-pay, three past transactions and total earnings. All of it is wrapped in a
        /// single OK response.
        /// </summary>
        public Task<PersonPerkResponse> GetCurrentPersonPerk(CancellationToken cancellationToken = default)
        {
            // DepositDate is taken from DateTime.UtcNow on each call, so it moves with the clock
            // while Amount stays at 50.
            var instantFunding = new PerkInstantFunding
            {
                Registered = true,
                IsActive = true,
                Amount = 50,
                DepositDate = DateTime.UtcNow
            };

            // Both possible line-ups keep their deposit figures consistent. In the active one, 150
            // already deposited plus 50 still required equals the 200 threshold, with 7 of 31 days
            // left. In the inactive one, 0 deposited plus 200 required equals the same threshold,
            // with 29 of 31 days left.
            PerkInterestLineUp interestLineUp;
            bool shouldWork = true;
            if (shouldWork)
                interestLineUp = new PerkInterestLineUp
                {
                    Registered = true,
                    IsActive = true,
                    CurrentInterestRate = 4,
                    TotalInterestPaid = 45.34m,
                    CurrentMonthDepositTotal = 150,
                    CurrentMonthDepositThreshold = 200,
                    CurrentMonthAdditionalRequiredDeposit = 50,
                    DaysRemaining = 7,
                    DaysInMonth = 31
                };
            else
                interestLineUp = new PerkInterestLineUp()
                {
                    Registered = true,
                    IsActive = false,
                    CurrentInterestRate = 4,
                    TotalInterestPaid = 0,
                    CurrentMonthDepositTotal = 0,
                    CurrentMonthDepositThreshold = 200,
                    CurrentMonthAdditionalRequiredDeposit = 200,
                    DaysRemaining = 29,
                    DaysInMonth = 31

                };

            // The figures hang together as one in-progress case: a balance of -20 is inside the
            // -50 limit, 18 of the 30 days remain, and one prior use has not permanently disabled
            // the feature.
            var overdraftProtection = new PerkNegativeBalance
            {
                Registered = true, //this is just mock data, so I made it true. 
                IsActive = true,
                NegativeBalancePermanentlyDisabled = false, //if the user has used their allocation of negative balances.
                NegativeBalanceActive = false, //this is true or false for the immedicate period. 
                NegativeBalanceDaysThreshold = 30, //generally, 30 days. 
                NegativeBalanceMaxAmount = -50, //generally -50. In terms of consumer use. 
                DaysRemaining = 18,
                TimesUsed = 1,
                CurrentBalance = -20
            };

            // TotalSaved is set directly to 50. It is not computed from NumberOfLines times
            // AmountSavedPerline, so changing either of those leaves the total as it is.
            var autoPay = new PerkAutoPay
            {
                Registered = true,
                IsPostPaid = true,
                IsActive = true,
                AmountSavedPerline = 0,
                NumberOfLines = 4,
                TotalSaved = 50,
                MaxNoOfLines = 0
            };

            // Holds two interest payments and one promotional entry. IsPromotion is what separates
            // the signup entry from the interest entries, beyond its Type text.
            var transactions = new List<PerkTransaction>
            {
                new PerkTransaction
                {
                    // Because each timestamp ends in Z, DateTime.Parse with default styles
                    // converts it to the machine's local time and marks it DateTimeKind.Local. The
                    // value a caller sees therefore depends on the host time zone. CreateDate and
                    // StatusDate are parsed separately and are not checked against each other.
                    Amount = 20.21m,
                    Type = "Interest payment",
                    Description = "You received your interest payment this month!",
                    CreateDate = DateTime.Parse("2018-01-31T19:02:46.5495248Z"),
                    StatusDate = DateTime.Parse("2016-01-03T00:00:00Z"),
                    IsPromotion = false
                },
                new PerkTransaction
                {
                    Amount = 14.54m,
                    Type = "Interest payment",
                    Description = "You received your interest payment this month!",
                    CreateDate = DateTime.Parse("2018-02-15T19:02:46.5495248Z"),
                    StatusDate = DateTime.Parse("2016-01-03T00:00:00Z"),
                    IsPromotion = false

                },
                new PerkTransaction
                {
                    Amount = 50,
                    Type = "Signup bonus",
                    Description =
                        "You connected your TalvoZo wireless number and got your free $37.50!",
                    CreateDate = DateTime.Parse("2018-01-31T19:02:46.5495248Z"),
                    StatusDate = DateTime.Parse("2016-01-01T00:00:00Z"),
                    IsPromotion = true
                }
            };

            // Puts the parts above into one response and sets IsRegistered at the top level as
            // well as on each part. The Earnings interest figure is set on its own and is not
            // summed from the transaction list.
            var response = new PersonPerkResponse
            {
                IsRegistered = true,
                InstantFunding = instantFunding,
                InterestLineUp = interestLineUp,
                NegativeBalance = overdraftProtection,
                AutoPay = autoPay,
                Transactions = transactions,
                Earnings = new Earnings
                {
                    Interest = 70.21m
                },
                StatusCode = HttpStatusCode.OK,
                RegisteredWith = "1234567890"
            };
            // Task.FromResult gives an already completed task, so an awaiting caller continues at
            // once.
            return Task.FromResult(response);
        }

        /// <summary>
        /// Reports a person who is neither enrolled nor eligible, even though the add-money step is
        /// marked complete.
        /// </summary>
        public Task<PersonPerkQualificationResponse> GetQualificationResponse(
            CancellationToken cancellationToken = default)
        {
            // EligibilityReason is a string, so the enum member is turned into its name with
            // ToString. Any consumer compares against that name, not the enum's numeric value. Two
            // qualifier numbers are offered to pick from.
            PersonPerkQualificationResponse response = new PersonPerkQualificationResponse
            {
                IsEnrolled = false,
                IsEligible = false,
                IsAddMoneyComplete = true,
                EligibilityReason = ValvaLor.Api.Enums.EligibilityReason.WirelessButNotEligible.ToString(),
                Qualifiers = new[] {"1234567890", "0987654321"},
                StatusCode = HttpStatusCode.OK
            };
            return Task.FromResult(response);
        }

        /// <summary>
        /// The request is not inspected, so any qualifier, including a null request, is accepted
        /// with an OK status.
        /// </summary>
        public Task<ResponseBase> SetQualifier(PersonPerkQualifierRequest request,
            CancellationToken cancellationToken = default)
        {
            ResponseBase response = new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };
            return Task.FromResult(response);
        }

        /// <summary>
        /// Like SetQualifier, it ignores the request and always reports OK, so a prompt flow never
        /// sees a failure here.
        /// </summary>
        public Task<ResponseBase> SetInitialPrompt(PersonPerkInitialPromptRequest request,
            CancellationToken cancellationToken = default)
        {
            ResponseBase response = new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };
            return Task.FromResult(response);
        }

        /// <summary>
        /// Only a status is returned. ResponseBase carries no profile URL, so a caller gets OK with
        /// nothing to follow.
        /// </summary>
        public Task<ResponseBase> GetCobaltProfileURL(CancellationToken cancellationToken = default)
        {
            ResponseBase response = new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };
            return Task.FromResult(response);
        }

        /// <summary>
        /// Returns an identity record with one email and three numbers. All three can receive a
        /// one-time code, but only the last two are marked perks-eligible. A caller filtering on
        /// IsPerksEligible therefore gets two numbers, not three.
        /// </summary>
        public Task<GetIdDataResponse> GetIdData(CancellationToken cancellationToken = default)
        {
            GetIdDataResponse response = new GetIdDataResponse
            {
                StatusCode = HttpStatusCode.OK,
                EmailAddress = "Test@test.com",
                Msisdns = new List<Msisdn>
                {
                    new Msisdn
                    {
                        CanReceiveOtp = true,
                        IsPerksEligible = false,
                        Number = "5555555555",
                    },
                    new Msisdn
                    {
                        CanReceiveOtp = true,
                        IsPerksEligible = true,
                        Number = "5555555556",
                    },
                    new Msisdn
                    {
                        CanReceiveOtp = true,
                        IsPerksEligible = true,
                        Number = "5555555557",
                    }
                }
            };
            return Task.FromResult(response);
        }

        /// <summary>
        /// No state in this class is touched, so invalidation always reports success and later
        /// calls return the same data as before.
        /// </summary>
        public Task<ResponseBase> InvalidateCachedProfile(CancellationToken cancellationToken = default)
        {
            ResponseBase response = new ResponseBase()
            {
                StatusCode = HttpStatusCode.OK
            };
            return Task.FromResult(response);
        }

        /// <summary>
        /// Builds a perk-state snapshot whose period dates follow today's date. Many perk records
        /// are built, one for each state, and three of them go into the response.
        /// </summary>
        public Task<PersonPerkStateResponse> GetPersonPerkState(CancellationToken cancellationToken = default)
        {
            // Mock dates for human readable dates. First:the first day of the current month
            DateTime startDate = DateTime.Today;
            // DateTime.Today is local midnight. All the later arithmetic therefore works in whole
            // local days and carries no time of day.
            DateTime firstDayThisMonth = new DateTime(startDate.Year, startDate.Month, 1);
            // Previous month: its first day, then its last day
            DateTime lastDayLastMonth = firstDayThisMonth.AddMonths(-1);
            // Stepping back one day from the first of this month lands on the last day of the
            // previous month, whatever that month's length. A 30-day previous month gives day 30,
            // and a 28-day one gives day 28.
            DateTime firstDayDatePrevious = firstDayThisMonth.AddDays(-1);
            // Takes the year and month from the previous month's first day and the day number from
            // its last day. The period start is therefore the last day of the previous month.
            // Mixing the two values is safe because both fall in the same month.
            DateTime currentPeriodStartDate = new DateTime(lastDayLastMonth.Year, lastDayLastMonth.Month,
                firstDayDatePrevious.Day);
            // DaysInMonth gives the real month length, so the period end is the true last day,
            // including 29 in a leap-year February.
            DateTime currentPeriodEndDate = new DateTime(startDate.Year, startDate.Month,
                DateTime.DaysInMonth(startDate.Year, startDate.Month));
            // Both dates are at midnight, so .Days is an exact whole count. On day 10 of a 31-day
            // month the result is 21. On the last day of the month it is 0.
            int daysRemainingInPerkPeriod = currentPeriodEndDate.Subtract(startDate).Days;

            // An interest perk that is fully qualified: 10 qualifying card transactions done and 0
            // remaining, with the JSON string listing 10 entries to match. Values holds boxed
            // objects of mixed types. Integers such as the plan numbers and counts are boxed as
            // int, and rates and amounts as double. A reader must unbox to the exact stored type,
            // or it gets InvalidCastException.
            Perk talvozoInterestPerk = new Perk
            {
                Name = "talvozo.perks.interest.plan",
                State = PerkState.INTEREST_QUALIFIED,
                ActionRequired = false,
                Values = new Dictionary<string, object>
                {
                    {"currentInterestPlan", 2},
                    {"currentInterestRate", 4.0d},
                    {"baseInterestPlan", 3},
                    {"baseInterestRate", 2.5d},
                    {"premiumInterestPlan", 2},
                    {"premiumInterestRate", 4.0d},
                    {"interestEarnedToDate", .27d},
                    {"currentMonthDepositTotal", 10.00d},
                    {"qualifyingDepositThreshold", 1.00d},
                    {"remainingDepositAmount", 0.00d},
                    {"currentQualifyingCardTransactions", 10 },
                    {"qualifyingCardTransactionsRemaining", 0 },
                    {"qualifyingCardTransactions", "[{\"amount\": -10.10, \"description\": \"CVS\", \"statusDate\": \"2021-01-04T00:00:00Z\"}," +
                                                   "{\"amount\": -13.50, \"description\": \"Amazon\", \"statusDate\": \"2021-01-10T00:00:00Z\"}," +
                                                   "{\"amount\": -34.12, \"description\": \"Target\", \"statusDate\": \"2021-01-10T00:00:00Z\"}," +
                                                   "{\"amount\": -43.44, \"description\": \"Giant\", \"statusDate\": \"2021-01-10T00:00:00Z\"}," +
                                                   "{\"amount\": -12.00, \"description\": \"Shell-Gas\", \"statusDate\": \"2021-01-14T00:00:00Z\"}," +
                                                   "{\"amount\": -13.12, \"description\": \"ReallyLongMockVendorName\", \"statusDate\": \"2021-01-15T00:00:00Z\"}," +
                                                   "{\"amount\": -32.01, \"description\": \"WAWA\", \"statusDate\": \"2021-01-15T00:00:00Z\"}," +
                                                   "{\"amount\": -0.99, \"description\": \"WAWA\", \"statusDate\": \"2021-01-16T00:00:00Z\"}," +
                                                   "{\"amount\": -43.44, \"description\": \"HOMEDEPOT\", \"statusDate\": \"2021-01-16T00:00:00Z\"}," +
                                                   "{\"amount\": -43.44, \"description\": \"AMAZON\", \"statusDate\": \"2021-01-16T00:00:00Z\"}]" }
                }
            };

            // A pending state where no card transactions have been made yet: 0 done, 10 remaining,
            // and an empty JSON array. Only the state and the counts differ from the qualified
            // record.
            Perk talvozoInterestPerk2 = new Perk
            {
                Name = "talvozo.perks.interest.plan",
                State = PerkState.PROVISIONED_PENDING_WEEKLY_QUALIFYING_CARD_TRANSACTION,
                ActionRequired = false,
                Values = new Dictionary<string, object>
                {
                    {"currentInterestPlan", 2},
                    {"currentInterestRate", 4.0d},
                    {"baseInterestPlan", 3},
                    {"baseInterestRate", 2.5d},
                    {"premiumInterestPlan", 2},
                    {"premiumInterestRate", 4.0d},
                    {"interestEarnedToDate", .27d},
                    {"currentMonthDepositTotal", 10.00d},
                    {"qualifyingDepositThreshold", 1.00d},
                    {"remainingDepositAmount", 0.00d},
                    {"currentQualifyingCardTransactions", 0 },
                    {"qualifyingCardTransactionsRemaining", 10 },
                    {"qualifyingCardTransactions", "[]" }
                }
            };

            // A partly complete case: 6 done plus 4 remaining makes the same total of 10 as the
            // other records, and the JSON array holds exactly 6 entries. The transaction list is
            // kept as a raw JSON string, so whoever reads it must parse it.
            Perk talvozoInterestPerk3 = new Perk
            {
                Name = "talvozo.perks.interest.plan",
                State = PerkState.ACTIVE_INTEREST_CLAIMED_PLUS_QUALIFYING_CARD_TRANSACTIONS,
                ActionRequired = false,
                Values = new Dictionary<string, object>
                {
                    {"currentInterestPlan", 2},
                    {"currentInterestRate", 4.0d},
                    {"baseInterestPlan", 3},
                    {"baseInterestRate", 2.5d},
                    {"premiumInterestPlan", 2},
                    {"premiumInterestRate", 4.0d},
                    {"interestEarnedToDate", .27d},
                    {"currentMonthDepositTotal", 10.00d},
                    {"qualifyingDepositThreshold", 1.00d},
                    {"remainingDepositAmount", 0.00d},
                    {"currentQualifyingCardTransactions", 6 },
                    {"qualifyingCardTransactionsRemaining", 4 },
                    {"qualifyingCardTransactions", "[{\"amount\": -10.10, \"description\": \"CVS\", \"statusDate\": \"2021-02-01T00:00:00Z\"}," +
                                                   "{\"amount\": -13.50, \"description\": \"Amazon\", \"statusDate\": \"2021-01-10T00:00:00Z\"}," +
                                                   "{\"amount\": -34.12, \"description\": \"Target\", \"statusDate\": \"2021-01-10T00:00:00Z\"}," +
                                                   "{\"amount\": -43.44, \"description\": \"Giant\", \"statusDate\": \"2021-01-10T00:00:00Z\"}," +
                                                   "{\"amount\": -12.00, \"description\": \"Shell-Gas\", \"statusDate\": \"2021-01-14T00:00:00Z\"}," +
                                                   "{\"amount\": -43.44, \"description\": \"AMAZON\", \"statusDate\": \"2021-01-16T00:00:00Z\"}]" }
                }
            };

            // Has the same state as the previous record but with 0 of 10 done and an empty list. A
            // state can therefore appear with either count.
            Perk talvozoInterestPerk4 = new Perk
            {
                Name = "talvozo.perks.interest.plan",
                State = PerkState.ACTIVE_INTEREST_CLAIMED_PLUS_QUALIFYING_CARD_TRANSACTIONS,
                ActionRequired = false,
                Values = new Dictionary<string, object>
                {
                    {"currentInterestPlan", 2},
                    {"currentInterestRate", 4.0d},
                    {"baseInterestPlan", 3},
                    {"baseInterestRate", 2.5d},
                    {"premiumInterestPlan", 2},
                    {"premiumInterestRate", 4.0d},
                    {"interestEarnedToDate", .27d},
                    {"currentMonthDepositTotal", 10.00d},
                    {"qualifyingDepositThreshold", 1.00d},
                    {"remainingDepositAmount", 0.00d},
                    {"currentQualifyingCardTransactions", 0 },
                    {"qualifyingCardTransactionsRemaining", 10 },
                    {"qualifyingCardTransactions", "[]" }
                }
            };

            // An unqualified interest perk. Its currentInterestRate of 1.0 sits below both the
            // base rate of 2.5 and the premium rate of 4.0, while the qualified records above use
            // 4.0.
            Perk talvozoInterestPerk5 = new Perk
            {
                Name = "talvozo.perks.interest.plan",
                State = PerkState.INTEREST_UNQUALIFIED,
                ActionRequired = false,
                Values = new Dictionary<string, object>
                {
                    {"currentInterestPlan", 2},
                    {"currentInterestRate", 1.0d},
                    {"baseInterestPlan", 3},
                    {"baseInterestRate", 2.5d},
                    {"premiumInterestPlan", 2},
                    {"premiumInterestRate", 4.0d},
                    {"interestEarnedToDate", .27d},
                    {"currentMonthDepositTotal", 10.00d},
                    {"qualifyingDepositThreshold", 1.00d},
                    {"remainingDepositAmount", 0.00d},
                    {"currentQualifyingCardTransactions", 0 },
                    {"qualifyingCardTransactionsRemaining", 10 },
                    {"qualifyingCardTransactions", "[]" }
                }
            };

            // Carries the NONE state with the same values as the unqualified record. Only the
            // state tells them apart.
            Perk talvozoInterestPerk6 = new Perk
            {
                Name = "talvozo.perks.interest.plan",
                State = PerkState.NONE,
                ActionRequired = false,
                Values = new Dictionary<string, object>
                {
                    {"currentInterestPlan", 2},
                    {"currentInterestRate", 1.0d},
                    {"baseInterestPlan", 3},
                    {"baseInterestRate", 2.5d},
                    {"premiumInterestPlan", 2},
                    {"premiumInterestRate", 4.0d},
                    {"interestEarnedToDate", .27d},
                    {"currentMonthDepositTotal", 10.00d},
                    {"qualifyingDepositThreshold", 1.00d},
                    {"remainingDepositAmount", 0.00d},
                    {"currentQualifyingCardTransactions", 0 },
                    {"qualifyingCardTransactionsRemaining", 10 },
                    {"qualifyingCardTransactions", "[]" }
                }
            };

            // An unqualified but claimed record with 6 of 10 transactions done and 6 JSON entries,
            // matching the counts of the partly complete active record.
            Perk talvozoIneterestPerk7 = new Perk
            {
                Name = "talvozo.perks.interest.plan",
                State = PerkState.INTEREST_UNQUALIFIED_CLAIMED,
                ActionRequired = false,
                Values = new Dictionary<string, object>
                {
                    {"currentInterestPlan", 2},
                    {"currentInterestRate", 1.0d},
                    {"baseInterestPlan", 3},
                    {"baseInterestRate", 2.5d},
                    {"premiumInterestPlan", 2},
                    {"premiumInterestRate", 4.0d},
                    {"interestEarnedToDate", .27d},
                    {"currentMonthDepositTotal", 10.00d},
                    {"qualifyingDepositThreshold", 1.00d},
                    {"remainingDepositAmount", 0.00d},
                    {"currentQualifyingCardTransactions", 6 },
                    {"qualifyingCardTransactionsRemaining", 4 },
                    {"qualifyingCardTransactions", "[{\"amount\": -10.10, \"description\": \"CVS\", \"statusDate\": \"2021-01-04T00:00:00Z\"}," +
                                                   "{\"amount\": -13.50, \"description\": \"Amazon\", \"statusDate\": \"2021-01-10T00:00:00Z\"}," +
                                                   "{\"amount\": -34.12, \"description\": \"Target\", \"statusDate\": \"2021-01-10T00:00:00Z\"}," +
                                                   "{\"amount\": -43.44, \"description\": \"Giant\", \"statusDate\": \"2021-01-10T00:00:00Z\"}," +
                                                   "{\"amount\": -12.00, \"description\": \"Shell-Gas\", \"statusDate\": \"2021-01-14T00:00:00Z\"}," +
                                                   "{\"amount\": -43.44, \"description\": \"AMAZON\", \"statusDate\": \"2021-01-16T00:00:00Z\"}]" }
                }
            };

            // Has the same state as the record above with the counts reset to 0 done and 10
            // remaining, and an empty list.
            Perk talvoZoIneterestPerk8 = new Perk
            {
                Name = "talvozo.perks.interest.plan",
                State = PerkState.INTEREST_UNQUALIFIED_CLAIMED,
                ActionRequired = false,
                Values = new Dictionary<string, object>
                {
                    {"currentInterestPlan", 2},
                    {"currentInterestRate", 1.0d},
                    {"baseInterestPlan", 3},
                    {"baseInterestRate", 2.5d},
                    {"premiumInterestPlan", 2},
                    {"premiumInterestRate", 4.0d},
                    {"interestEarnedToDate", .27d},
                    {"currentMonthDepositTotal", 10.00d},
                    {"qualifyingDepositThreshold", 1.00d},
                    {"remainingDepositAmount", 0.00d},
                    {"currentQualifyingCardTransactions", 0 },
                    {"qualifyingCardTransactionsRemaining", 10 },
                    {"qualifyingCardTransactions", "[]" }
                }
            };



            // An overdraft-protection perk. It needs action and uses its own keys instead of the
            // interest-plan keys. accountBalance has no suffix, so it is boxed as double.
            // overdraftThreshold and the day counts are boxed as int. The threshold is stored as a
            // positive 50.
            Perk talvozoNPBPerk = new Perk
            {
                Name = "talvozo.perks.overdraft.protection",
                State = PerkState.NEGATIVE_BALANCE_PROTECTION_ACTIVE,
                ActionRequired = true,
                Values = new Dictionary<string, object>
                {
                    {"accountBalance", 10.15},
                    {"negativeBalanceDaysRemaining", 0},
                    {"negativeBalanceDaysThreshold", 30},
                    {"overdraftThreshold", 50},
                    {"currentQualifyingCardTransactions", 6 },
                    {"qualifyingCardTransactionsRemaining", 4 },
                    {"qualifyingCardTransactions", "[{\"amount\": -10.10, \"description\": \"CVS\", \"statusDate\": \"2021-02-01T00:00:00Z\"}," +
                                                   "{\"amount\": -13.50, \"description\": \"Amazon\", \"statusDate\": \"2021-01-10T00:00:00Z\"}," +
                                                   "{\"amount\": -34.12, \"description\": \"Target\", \"statusDate\": \"2021-01-10T00:00:00Z\"}," +
                                                   "{\"amount\": -43.44, \"description\": \"Giant\", \"statusDate\": \"2021-01-10T00:00:00Z\"}," +
                                                   "{\"amount\": -12.00, \"description\": \"Shell-Gas\", \"statusDate\": \"2021-01-14T00:00:00Z\"}," +
                                                   "{\"amount\": -43.44, \"description\": \"AMAZON\", \"statusDate\": \"2021-01-16T00:00:00Z\"}]" }
                }
            };

            // The active protection state with no card transactions yet: 0 done, 10 remaining and
            // an empty list. This is the overdraft record placed in the response.
            Perk talvozoNPBPerk2 = new Perk
            {
                Name = "talvozo.perks.overdraft.protection",
                State = PerkState.NEGATIVE_BALANCE_PROTECTION_ACTIVE,
                ActionRequired = true,
                Values = new Dictionary<string, object>
                {
                    {"accountBalance", 10.15},
                    {"negativeBalanceDaysRemaining", 0},
                    {"negativeBalanceDaysThreshold", 30},
                    {"overdraftThreshold", 50},
                    {"currentQualifyingCardTransactions", 0 },
                    {"qualifyingCardTransactionsRemaining", 10 },
                    {"qualifyingCardTransactions", "[]" }
                }
            };

            // The eligible protection state with 10 done and 0 remaining. Its JSON array holds 10
            // entries, some of them repeated, to match the count.
            Perk talvozoNPBPerk4 = new Perk
            {
                Name = "talvozo.perks.overdraft.protection",
                State = PerkState.ELIGIBLE_FOR_NEGATIVE_BALANCE_PROTECTION,
                ActionRequired = true,
                Values = new Dictionary<string, object>
                {
                    {"accountBalance", 10.15},
                    {"negativeBalanceDaysRemaining", 0},
                    {"negativeBalanceDaysThreshold", 30},
                    {"overdraftThreshold", 50},
                    {"currentQualifyingCardTransactions", 10 },
                    {"qualifyingCardTransactionsRemaining", 0 },
                    {"qualifyingCardTransactions", "[{\"amount\": -10.10, \"description\": \"CVS\", \"statusDate\": \"2021-02-01T00:00:00Z\"}," +
                                                   "{\"amount\": -13.50, \"description\": \"Amazon\", \"statusDate\": \"2021-01-10T00:00:00Z\"}," +
                                                   "{\"amount\": -34.12, \"description\": \"Target\", \"statusDate\": \"2021-01-10T00:00:00Z\"}," +
                                                   "{\"amount\": -43.44, \"description\": \"Giant\", \"statusDate\": \"2021-01-10T00:00:00Z\"}," +
                                                   "{\"amount\": -12.00, \"description\": \"Shell-Gas\", \"statusDate\": \"2021-01-14T00:00:00Z\"}," +
                                                   "{\"amount\": -43.44, \"description\": \"AMAZON\", \"statusDate\": \"2021-01-16T00:00:00Z\"}," +
                                                   "{\"amount\": -34.12, \"description\": \"Target\", \"statusDate\": \"2021-01-10T00:00:00Z\"}," +
                                                   "{\"amount\": -43.44, \"description\": \"Giant\", \"statusDate\": \"2021-01-10T00:00:00Z\"}," +
                                                   "{\"amount\": -12.00, \"description\": \"Shell-Gas\", \"statusDate\": \"2021-01-14T00:00:00Z\"}," +
                                                   "{\"amount\": -43.44, \"description\": \"AMAZON\", \"statusDate\": \"2021-01-16T00:00:00Z\"}]" }
                }
            };

            // Uses the UNKNOWN_STATE value with ActionRequired set, which gives a client's
            // fallback handling for unrecognised states something to show.
            Perk talvozoInterestPerk9 = new Perk
            {
                Name = "talvozo.perks.interest.plan",
                State = PerkState.UNKNOWN_STATE,
                ActionRequired = true,
                Values = new Dictionary<string, object>
                {
                    {"currentInterestPlan", 2},
                    {"currentInterestRate", 1.0d},
                    {"baseInterestPlan", 3},
                    {"baseInterestRate", 2.5d},
                    {"premiumInterestPlan", 2},
                    {"premiumInterestRate", 4.0d},
                    {"interestEarnedToDate", .27d},
                    {"currentMonthDepositTotal", 10.00d},
                    {"qualifyingDepositThreshold", 1.00d},
                    {"remainingDepositAmount", 0.00d},
                    {"currentQualifyingCardTransactions", 0 },
                    {"qualifyingCardTransactionsRemaining", 10 },
                    {"qualifyingCardTransactions", "[]" }
                }
            };

            // An auto-pay perk whose only value is a monthly discount of 5.0, boxed as double.
            Perk talvozoAutoPayPerk = new Perk
            {
                Name = "talvozo.perks.auto.pay",
                State = PerkState.AUTO_PAY_ACTIVE,
                ActionRequired = false,
                Values = new Dictionary<string, object>
                {
                    {"autoPayMonthlyDiscount", 5.0}
                }
            };

            // PerkUserState members are joined with bitwise OR, so one value can carry several
            // states at once. A check for one state needs a mask or HasFlag, not an equality test.
            PerkUserState registeredInterestOverdraftState = PerkUserState.PERKS_REGISTERED |
                                                             PerkUserState.OVERDRAFT_PROTECTION |
                                                             PerkUserState.INTEREST_PLAN;
            PerkUserState registeredOverdraftState = PerkUserState.PERKS_REGISTERED |
                                                     PerkUserState.OVERDRAFT_PROTECTION;
            PerkUserState interestOverdraftState = PerkUserState.OVERDRAFT_PROTECTION |
                                                   PerkUserState.INTEREST_PLAN;
            // The response carries this single member rather than any of the combined values built
            // around it.
            PerkUserState userState = PerkUserState.PRE_QUALIFIED_SSN_MATCH_ON_SPRINT;
            // Combines the overdraft-protection and auto-pay states into one value.
            PerkUserState autoPayOverdraftState = PerkUserState.OVERDRAFT_PROTECTION |
                                                  PerkUserState.AUTO_PAY;

            // PersonId is fixed at 1 and the period fields come from the date arithmetic above.
            // CurrentActiveMsisdn is null, so consumers must handle a missing active number.
            // AccountState is an empty dictionary rather than null. Perks holds the qualified
            // interest record, the protection record with 0 of 10 transactions, and the auto-pay
            // record.
            var response = new PersonPerkStateResponse
            {
                PersonId = 1,
                CurrentPeriodStartDate = currentPeriodStartDate,
                CurrentPeriodEndDate = currentPeriodEndDate,
                DaysRemainingInPerkPeriod = daysRemainingInPerkPeriod,
                RegisteredMsisdn = "5555550100",
                CurrentActiveMsisdn = null,
                StatusCode = HttpStatusCode.OK,
                AccountState = new Dictionary<string, short>(),
                UserState = userState,
                Perks = new List<Perk>
                {
                    talvozoInterestPerk,
                    talvozoNPBPerk2,
                    talvozoAutoPayPerk,
                },
            };
            // Returns a completed task that carries a fresh snapshot. Because the dates are
            // recomputed each time, two calls on different days give different periods.
            return Task.FromResult(response);
        }

        /// <summary>
        /// The msisdn argument is ignored, so every number gets the same answer: one eligibility
        /// entry carrying the wireless-not-eligible code.
        /// </summary>
        public Task<PartnerPerkEligibilityResponse> GetPerkEligibility(string msisdn,
            CancellationToken cancellationToken = default)
        {
            PartnerPerkEligibilityResponse response = new PartnerPerkEligibilityResponse
            {
                PerkEligibility = new List<PerkEligibilityResponse>()
                {
                    new PerkEligibilityResponse()
                    {
                        // The code comes from a constant on PerkEligibilityResponse, so it stays
                        // in step with whatever value that class defines.
                        EligibilityReasonCode = PerkEligibilityResponse.WIRELESS_NOT_ELIGIBLE_CODE
                    }
                },
                StatusCode = HttpStatusCode.OK
            };
            return Task.FromResult(response);
        }

        /// <summary>
        /// No code is sent, and the call always reports OK.
        /// </summary>
        public Task<ResponseBase> SendOtpCode(CancellationToken cancellationToken = default)
        {
            ResponseBase response = new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };
            return Task.FromResult(response);
        }

        /// <summary>
        /// otpCode is never compared to anything, so any input, including null or empty, verifies
        /// with OK. This lets one-time-code flows always pass.
        /// </summary>
        public Task<ResponseBase> VerifyOtpCode(string otpCode, CancellationToken cancellationToken = default)
        {
            ResponseBase response = new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };
            return Task.FromResult(response);
        }

        /// <summary>
        /// Sets the partner flag to true and the login-attempt limit to not reached. StatusCode is
        /// left unset here, unlike the other methods, so it keeps whatever default
        /// PartnerOptionsResponse gives it.
        /// </summary>
        public Task<PartnerOptionsResponse> GetPartnerOptions(CancellationToken cancellationToken = default)
        {
            PartnerOptionsResponse response = new PartnerOptionsResponse
            {
                IsSprint = true,
                MaxSprintLoginAttemptsReached = false,
            };
            return Task.FromResult(response);
        }

        /// <summary>
        /// Has no cancellation parameter and returns a state response with only an OK status. Perks
        /// and the period fields stay at their defaults, so callers must handle them being unset.
        /// </summary>
        public Task<PersonPerkStateResponse> GetApiPerks() => Task.FromResult(new PersonPerkStateResponse()
        {
            StatusCode = HttpStatusCode.OK
        });
    }
}
