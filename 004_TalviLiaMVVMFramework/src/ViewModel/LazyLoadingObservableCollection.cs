/*
 * An ObservableCollection that adds or removes many items but notifies only once, with Count and
 * indexer changes plus a Reset. Items are changed through the protected Items list, which raises
 * nothing, and the events are raised by hand afterward. RemoveRange with a list finds the indices
 * of the given items, removes them one gapless run at a time through the index overload, and calls
 * itself on what remains.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System;

namespace TalviLia.MVVMFramework.ViewModel
{
    public class LazyLoadingObservableCollection<T> : ObservableCollection<T>
    {
        /// <summary>
        /// Raises no events, so bound views see the item only after a later notification, such as
        /// the Reset from AddRange.
        /// </summary>
        public void AddSilent(T item)
        {
            Items.Add(item);
        }

        public void AddRange(IEnumerable<T> dataToAdd)
        {
            if( dataToAdd.Count() > 0 )
            {   
                // Inherited guard against changing the collection from inside its own change
                // notification, checked before any item is touched.
                CheckReentrancy();

                // Starts as a copy of the input; items already present are taken out again, so
                // only new ones lead to events.
                var itemsAdded = new List<T>(dataToAdd);

                foreach (var item in dataToAdd)
                {
                    if (!this.Items.Contains(item))
                    {
                        this.Items.Add(item); // Add one silently                      
                    }
                    else
                    {
                        // Also covers repeats within the input: the second copy is found as
                        // present and is not counted as added.
                        itemsAdded.Remove(item);
                    }
                }

                // Raise three events:
                if (itemsAdded.Count >0)
                {
                    OnPropertyChanged(new PropertyChangedEventArgs("Count"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                    // A list view takes no event of several items, so bound views are told to reset.
                    OnCollectionChanged(new NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Reset));
                }
            }
        }

        public void RemoveRange(int start,int end, Type e)
        {
            CheckReentrancy();

            // Both ends are inclusive and must lie in 0..Count-1; with 5 items, start 1 and end 3
            // removes three items.
            if (start < 0 || start >= Items.Count || end < 0 || end >= Items.Count)
            {
                throw new IndexOutOfRangeException("Range Indices are out of ItemsRange ");
            }

            // Walking from end down to start keeps each lower index valid while later items shift:
            // 3, then 2, then 1.
            for (int i = end; i >= start; i--)
            {                
                this.Items.RemoveAt(i); // Remove one silently
            }

            // Raise three events:
            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
           
            // A list view takes no event of several items, so bound views are told to reset.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public void RemoveRange(List<T> dataToRemove)
        {
            var dataList = new List<T>(dataToRemove);

            if (dataList.Count > 0)
            {
                var indexOfElementsToBeRemoved = new List<int>();
                int index;

                foreach (T item in dataList)
                {
                    // IndexOf gives an item's first position; items not in the collection are
                    // skipped.
                    index = Items.IndexOf(item);
                    if (index >= 0)
                    {
                        indexOfElementsToBeRemoved.Add(index);
                    }
                }

                if (indexOfElementsToBeRemoved.Count == 0)
                {
                    return;
                }

                indexOfElementsToBeRemoved.Sort();
                // Sorting and taking distinct values turns equal input items into one index.
                indexOfElementsToBeRemoved = indexOfElementsToBeRemoved.Distinct().ToList<int>();

                // A gapless run such as 4,5,6, where 6 - 4 + 1 = 3, is removed in one call.
                if (indexOfElementsToBeRemoved.Last() - indexOfElementsToBeRemoved.First() + 1 == indexOfElementsToBeRemoved.Count)
                {
                    RemoveRange(indexOfElementsToBeRemoved.First(), indexOfElementsToBeRemoved.Last(), typeof(T));
                }
                else
                {
                    // Otherwise only the first gapless run is removed, and its items are dropped
                    // from dataList. The recursive call then finds the rest at their shifted
                    // positions. For indices 2,3,7, the run 2..3 goes first, then the item from 7
                    // is found at 5. Each run raises its own Reset.
                    int rangeCount = 1;
                    int startIndex = indexOfElementsToBeRemoved[0];
                    
                    dataList.Remove(Items.ElementAt(startIndex));                    
                    
                    for (int i = 1; i < indexOfElementsToBeRemoved.Count; ++i)
                    {
                        if (indexOfElementsToBeRemoved[i] - startIndex != rangeCount)
                        {
                            break;
                        }
                        else
                        {
                            rangeCount++;                            
                            dataList.Remove(Items.ElementAt(indexOfElementsToBeRemoved[i]));
                        }
                    }
                    
                    RemoveRange(startIndex, startIndex + rangeCount - 1, typeof(T));
                    RemoveRange(dataList);                    
                }
            }
        }
    }
}
