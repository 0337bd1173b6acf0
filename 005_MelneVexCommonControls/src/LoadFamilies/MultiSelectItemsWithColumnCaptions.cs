using MelneVex.Wpf.Extensions.Base;
using System.Collections.Generic;
using System.ComponentModel;

namespace MelneVex.CommonControls.LoadFamilies
{
    public class MultiSelectItemsWithColumnCaptions<T> : BindableBase
    {
        public string SelectColumnCaption {get;set;}
        public string SelectWebColumnCaption { get; set; }
        public string DisplayColumnCaption { get; set; }

        /// <summary>
        /// Starts as an empty list, so bindings see no rows rather than null.
        /// </summary>
        private List<SelectItemModel<T>> _items = new List<SelectItemModel<T>>();
        public List<SelectItemModel<T>> Items
        {
            get => _items;
            set
            {
                // Only replacing the whole list raises a change; adding to or removing from it
                // notifies nothing.
                _items = value;
                OnPropertyChanged("Items");
            }
        }
    }
}
