/*
 * Takes the whole shape of DepositorAccount and adds no members of its own.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.ClickSwitch
{
	public class DepositAccountModel : DepositorAccount
	{
	}
}
