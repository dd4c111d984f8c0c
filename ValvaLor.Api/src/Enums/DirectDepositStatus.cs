/*
 * Direct deposit state in this namespace: None is 1 and InProgress is 2. A default 0 matches
 * neither.
 */
namespace ValvaLor.Api.Enums
{
    public enum DirectDepositStatus
    {
        None = 1,
        InProgress = 2
    }
}
