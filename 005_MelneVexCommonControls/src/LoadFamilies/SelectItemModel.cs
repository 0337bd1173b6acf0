using System.ComponentModel;

namespace MelneVex.CommonControls.LoadFamilies;

/// <summary>
/// Setting either flag to true clears the other, so both are never true together. Setting a flag to
/// false leaves the other unchanged.
/// </summary>
public class SelectItemModel<T> :INotifyPropertyChanged
{
     private T _item;

     private bool _isSelectedLoad;
     private bool _isSelectedWebLoad;

     public SelectItemModel()
     {
     }

     public bool IsSelectedLoad
     {
          get => _isSelectedLoad;
          set
          {
               if (value)
               {
                    _isSelectedLoad = value;
                    _isSelectedWebLoad = false;
               }
               else
               {
                    _isSelectedLoad = value;
               }
               // Both names are raised because setting this flag may have cleared the other one.
               OnPropertyChanged("IsSelectedLoad");
               OnPropertyChanged("IsSelectedWebLoad");
          }
     }

     public bool IsSelectedWebLoad
     {
          get => _isSelectedWebLoad;
          set
          {
               if (value)
               {
                    _isSelectedLoad = false;
                    _isSelectedWebLoad = value;
               }
               else
               {
                    _isSelectedWebLoad = value;
               }

               OnPropertyChanged("IsSelectedLoad");
               OnPropertyChanged("IsSelectedWebLoad");
          }
     }

     public T Item
     {
          get => _item;
          set => _item = value;
     }

     public SelectItemModel(T item, bool isSelectedLoad, bool isSelectedWebLoad)
     {
          // Order matters. If both arguments are true, the web flag is set last and wins, leaving
          // IsSelectedLoad false.
          IsSelectedLoad = isSelectedLoad;
          IsSelectedWebLoad = isSelectedWebLoad;
          Item = item;
     }

     public event PropertyChangedEventHandler PropertyChanged;

     public void OnPropertyChanged(string name)
     {
          PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
     }
}
