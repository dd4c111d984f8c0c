using System.Windows.Input;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    /// <summary>
    /// A ListView that keeps no selection: a tapped row runs ItemClick with its item and the
    /// selection is cleared again.
    /// </summary>
    public class NoSelectionList : ListView
    {
        public static readonly BindableProperty ItemClickProperty = BindableProperty.Create(nameof(ItemClick), typeof(ICommand), typeof(NoSelectionList));

        public ICommand ItemClick { get => (ICommand)GetValue(ItemClickProperty); set => SetValue(ItemClickProperty, value); }

        public NoSelectionList() : this(ListViewCachingStrategy.RecycleElement)
        {
        }

        public NoSelectionList([Parameter("CachingStrategy")] ListViewCachingStrategy cachingStrategy) : base(cachingStrategy)
        {
            ItemTapped += (s, e) =>
            {
                if (ItemClick?.CanExecute(e.Item) == true)
                    ItemClick.Execute(e.Item);
                SelectedItem = null;
            };
        }
    }
}

namespace Xamarin.Forms
{
    /// <summary>
    /// Marks a constructor parameter that XAML sets as an attribute (CachingStrategy="..."), as
    /// ListView's own constructor does; XamlC knows the mark by this name and Forms keeps its own internal.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Parameter)]
    internal sealed class ParameterAttribute : System.Attribute
    {
        public ParameterAttribute(string name) => Name = name;

        public string Name { get; }
    }
}
