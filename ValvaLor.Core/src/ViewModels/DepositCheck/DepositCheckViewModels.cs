/*
 * Defines two list view models for check deposit details: a detail cell that holds display strings
 * and a workflow step, and a group that is an observable collection of navigation cells with a
 * name and a heading.
 */
using ValvaLor.Core.Helpers;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.DepositCheck
{
    public class DepositCheckDetailCellViewModel : Shared.NavCellViewModel
    {
        #region Properties

        protected override string CaptureId => "mobileDeposit.checkDetail";

        #endregion

        #region Constructor

        public DepositCheckDetailCellViewModel() {
            // A new detail cell starts with no workflow step until a caller assigns one.
            WorkflowStep = DepositCheckWorkflowStep.None;
        }

        #endregion

        #region Helpers

        public DepositCheckWorkflowStep WorkflowStep { get; set; }
        public string NameDetail { get; set; }
        public string ImageSource { get; set; }
        public string ShowImage { get; set; }
        public string ShowValue { get; set; }
        public string Value { get; set; }
        public string ValueDetail { get; set; }

        #endregion

        /// <summary>
        /// Finishes at once without navigating, so selecting a detail cell leads nowhere.
        /// </summary>
        public override Task Navigate()
        {
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// Acts as one section of a grouped list: the collection holds the rows, and Name and Heading
    /// label the section.
    /// </summary>
    public class DepositCheckGroupCellViewModel : MvxObservableCollection<Shared.NavCellViewModel>
    {
        #region Helpers

        public string Name { get; set; }
        public string Heading { get; set; }

        #endregion
    }
}
