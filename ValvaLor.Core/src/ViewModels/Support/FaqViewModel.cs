/*
 * Drives the FAQ screen. On first appearance it loads the general FAQs once, takes the category
 * list from the tag keys across all questions, and shows every question by clearing the selected
 * category. Picking a category in the overlay picker sets SelectedCategory, whose setter rebuilds
 * Faqs from only the questions tagged with that key, as new DisplayFaq items with every answer
 * closed. QuestionSelectedCommand then keeps at most one answer open within the current list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Support;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels.Support
{
    /// <summary>
    /// The support FAQ tab: general questions, filtered by the category (a question's tag) picked
    /// from the list; a tapped question opens its answer and closes any other.
    /// </summary>
    public class FaqViewModel : BaseViewModel<object>
    {
        private readonly ISupportModel _supportModel;
        /// <summary>
        /// Starts empty rather than null, so the filter in the setter and the loaded check in
        /// ViewAppeared work before any load.
        /// </summary>
        private List<Faq> _allFaqs = new List<Faq>();
        private List<CategoryModel> _categories = new List<CategoryModel>();
        private CategoryModel _selectedCategory;
        private List<DisplayFaq> _faqs;
        private IMvxAsyncCommand _selectCategoryCommand;
        private IMvxCommand<DisplayFaq> _questionSelectedCommand;

        protected override string CaptureId => "support.faq";

        public FaqViewModel(ISupportModel supportModel) : base(null, false)
        {
            _supportModel = supportModel;
        }

        public override void Prepare(object parameter)
        {
        }

        public CategoryModel SelectedCategory
        {
            get => _selectedCategory;
            set
            {
                SetProperty(ref _selectedCategory, value);
                // A null category keeps every question. Otherwise a question matches when any of
                // its tag dictionaries has the category id as a key, and untagged questions drop
                // out. New DisplayFaq items are built each time, so any open answer closes.
                Faqs = _allFaqs.Where(f => value == null || (f.Tags?.Any(t => t.ContainsKey(value.Id)) ?? false))
                    .Select(DisplayFaq.FromFaq).ToList();
            }
        }

        public List<DisplayFaq> Faqs
        {
            get => _faqs;
            set => SetProperty(ref _faqs, value);
        }

        public override async void ViewAppeared()
        {
            base.ViewAppeared();
            // A non-empty list means the FAQs are loaded. A failed load or an empty response
            // leaves the list empty, so the next appearance asks again.
            if (_allFaqs.Count > 0) return;

            var response = await _supportModel.GetFaqs((int)FaqDataType.GeneralFaq);
            if (response?.StatusCode != HttpStatusCode.OK)
            {
                await _logService.ShowError(this, CaptureId, response, ErrorType.Support_FaqInitialize);
                return;
            }

            _allFaqs = response.ToList();
            // Categories are the distinct tag keys in the order first seen, with each key also
            // used as its display name. The tag values aren't read.
            _categories = _allFaqs.SelectMany(f => f.Tags ?? Enumerable.Empty<IDictionary<string, string>>())
                .SelectMany(t => t.Keys).Distinct()
                .Select(k => new CategoryModel { Id = k, DisplayName = k }).ToList();
            // SetProperty sees no change when the category was already null, but the setter still
            // rebuilds Faqs, and that is what fills the list after the load.
            SelectedCategory = null;
        }

        public IMvxAsyncCommand SelectCategoryCommand => _selectCategoryCommand ??= new MvxAsyncCommand(async () =>
        {
            // Each picker item is numbered by its place in _categories, so the picker keeps that
            // order. A dismissed picker returns null and leaves the selection alone.
            var result = await NavigationService.Navigate<CustomPickerViewModel, OverlayPicker, HierarchicalData>(new OverlayPicker
            {
                Data = _categories.Select((c, i) => new HierarchicalData { Id = c.Id, Name = c.DisplayName, DisplayOrder = i }).ToList(),
                Title = GetText("CategoryPickerPlaceholder")
            });
            if (result == null) return;

            LogCommand("support.faq.selectCategory", null, FunctionalLoggingEventType.clicked);
            // The result is matched back by id. An id not found yields null, which shows all
            // questions.
            SelectedCategory = _categories.FirstOrDefault(c => c.Id == result.Id);
        });

        public IMvxCommand<DisplayFaq> QuestionSelectedCommand => _questionSelectedCommand ??= new MvxCommand<DisplayFaq>(item =>
        {
            // The state is read before every answer closes, so tapping an open question closes it
            // and tapping a closed one opens only that one. For example, with B open, tapping A
            // opens A and closes B.
            var wasOpen = item.IsVisible;
            foreach (var faq in Faqs) faq.IsVisible = false;
            item.IsVisible = !wasOpen;
        });
    }

    /// <summary>
    /// One question of the FAQ tab; IsVisible shows its answer.
    /// </summary>
    public class DisplayFaq : MvxNotifyPropertyChanged
    {
        private bool _isVisible;

        public string Question { get; set; }
        public string Answer { get; set; }

        public bool IsVisible
        {
            get => _isVisible;
            // Raises a change notification, so an answer shown in the view follows each toggle.
            set => SetProperty(ref _isVisible, value);
        }

        /// <summary>
        /// Copies only the question and answer, so each new item starts closed.
        /// </summary>
        public static DisplayFaq FromFaq(Faq faq) => new DisplayFaq { Question = faq.Question, Answer = faq.Answer };
    }
}
