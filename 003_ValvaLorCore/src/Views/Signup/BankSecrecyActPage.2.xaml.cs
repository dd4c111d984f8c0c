using MvvmCross.Binding.BindingContext;
using ValvaLor.Core.ViewModels.Signup;

namespace ValvaLor.Core.Views.Signup
{
    public partial class BankSecrecyActPage
    {
    }
}
