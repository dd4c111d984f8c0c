/*
 * Turns a flat HierarchicalData list into headed groups for a picker and returns the picked item
 * as the modal result. Prepare builds one group per top-level item, files each child under its
 * parent's group, and picks which groups to show depending on whether whole categories may be
 * selected. Tapping an item closes with that item; tapping a group closes with a bare
 * HierarchicalData carrying only the group Id, and only when category selection is enabled.
 */
using System.Collections.Generic;
using System.Linq;
using ValvaLor.Core.Models;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Modals
{
    /// <summary>
    /// A group is itself the list of its children, headed by the parent's Name and keyed by the
    /// parent's Id.
    /// </summary>
    public class GroupHierarchicalData : List<HierarchicalData>
    {
        public string Heading { get; set; }
        public string Id { get; set; }
    }

    public class CustomPickerViewModel : BaseViewModel<OverlayPicker, HierarchicalData>
    {
        private bool _enableCategorySelection;
        private List<GroupHierarchicalData> _data;

        protected override string CaptureId => string.Empty;

        public override void Prepare(OverlayPicker parameter)
        {
            _enableCategorySelection = parameter.EnableCategorySelection;

            var list = new List<GroupHierarchicalData>();

            foreach (var item in parameter.Data.Where(x => x.ParentId == null).OrderBy(x => x.DisplayOrder))
            {
                list.Add(new GroupHierarchicalData
                    {
                        Heading = item.Name,
                        Id = item.Id,
                    });
            }

            var otherGroup = new GroupHierarchicalData
                {
                    Heading = GetText("OtherHeading"),
                    Id = "",
                };

            if (!_enableCategorySelection)
                list.Add(otherGroup);

            // Children match a group by the string form of ParentId. With parents "1" and "2" and
            // children under 1 and 7, and without category selection, the groups shown are 1 and
            // Other, with Other holding the child under 7; group 2 is dropped as empty. With
            // category selection, groups 1 and 2 both stay, and the child under 7 goes to an Other
            // group that is never listed.
            foreach (var data in parameter.Data.Where(x => x.ParentId != null).OrderBy(x => x.DisplayOrder))
            {
                var foundGroup = list
                    .FirstOrDefault(x => x.Id == data.ParentId?.ToString());

                if (foundGroup != null)
                    foundGroup.Add(data);
                else
                    otherGroup.Add(data);
            }


            if(_enableCategorySelection)
                Data = list.ToList();
            else
                Data = list.Where(x => x.Count > 0).ToList();

            Title = parameter.Title;
        }

        public List<GroupHierarchicalData> Data
        {
            get => _data;
            set => SetProperty(ref _data, value);
        }

        private IMvxCommand<HierarchicalData> _selectCategoryCommand;
        public IMvxCommand<HierarchicalData> SelectCategoryCommand =>
            _selectCategoryCommand ??= new MvxCommand<HierarchicalData>((data) =>
            {
                NavigationService.CloseResult(data);
            });

        private IMvxCommand<GroupHierarchicalData> _selectGroupCategoryCommand;
        public IMvxCommand<GroupHierarchicalData> SelectGroupCategoryCommand =>
            _selectGroupCategoryCommand ??= new MvxCommand<GroupHierarchicalData>((data) =>
            {
                if (!_enableCategorySelection)
                    return;

                var hierarchicalData = new HierarchicalData
                {
                    Id = data.Id,
                };

                NavigationService.CloseResult(hierarchicalData);
            });
    }
}
