using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Shared;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.Cells.Signup
{
    /// <summary>
    ///  A cellViewmodel that shows signed questions and answers in the signup kickoff viewmodel
    /// </summary>
    public class SecurityQuestionDetailCellViewModel : NavCellViewModel
    {
        /// <summary>
        /// An empty capture id is returned, the same as the other list cells here.
        /// </summary>
        protected override string CaptureId { get { return string.Empty; } }

        /// <summary>
        /// stores question
        /// </summary>
        private string _questionText = "aaa";

        /// <summary>
        /// Question text
        /// </summary>
        public string QuestionText
        {
            get => _questionText;
            // SetProperty raises a change notification, so a bound cell redraws when the question
            // text is replaced.
            set => SetProperty(ref _questionText, value);
        }

        /// <summary>
        /// storage for answer
        /// </summary>
        private string _answerText = "aaa";

        /// <summary>
        /// Answer to question
        /// </summary>
        public string AnswerText
        {
            get => _answerText;
            // Same as QuestionText: assigning through the setter refreshes the bound answer label.
            set => SetProperty(ref _answerText, value);
        }

        /// <summary>
        /// Over ride Navigate method
        /// </summary>
        /// <returns></returns>
        public override Task Navigate()
        {
            return null;
        }

        /// <summary>
        /// set tick mark to checked if set to complete
        /// </summary>
        public MenuItemState ItemState { get; set; } = MenuItemState.Completed;
    }
}
