/*
 * Checks how LazyLoadingObservableCollection reports its changes. Silent adds raise no event, and
 * range adds skip items already present and raise a single Reset. Range removals raise one Reset
 * for each contiguous run. A removal out of range throws and leaves the items in place. Record
 * attaches a handler and returns the list it fills, so only changes made after that call are
 * counted.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using TalviLia.MVVMFramework.ViewModel;
using Xunit;

namespace AutomationML.Tests.MVVMFramework
{
    public class LazyLoadingObservableCollectionTests
    {
        /// <summary>
        /// The returned list keeps growing as events arrive, since the handler stays attached for
        /// the collection's lifetime.
        /// </summary>
        private static List<NotifyCollectionChangedEventArgs> Record(LazyLoadingObservableCollection<string> collection)
        {
            var events = new List<NotifyCollectionChangedEventArgs>();
            collection.CollectionChanged += (s, e) => events.Add(e);
            return events;
        }

        [Fact]
        public void AddSilentRaisesNothing()
        {
            var collection = new LazyLoadingObservableCollection<string>();
            var events = Record(collection);

            collection.AddSilent("a");

            Assert.Single(collection);
            Assert.Empty(events);
        }

        [Fact]
        public void AddRangeAddsOnlyNewItemsWithOneNotification()
        {
            // The initializer adds "a" before Record subscribes, so that add is not counted.
            var collection = new LazyLoadingObservableCollection<string> { "a" };
            var events = Record(collection);

            // The "a" already present is skipped, which leaves b and c as new items.
            collection.AddRange(new[] { "a", "b", "c" });

            Assert.Equal(new[] { "a", "b", "c" }, collection);
            // A list view takes no change event of several items, so a reset tells it to read the list again.
            Assert.Equal(NotifyCollectionChangedAction.Reset, Assert.Single(events).Action);
        }

        [Fact]
        public void RemoveRangeRemovesContiguousRunsWithOneNotificationEach()
        {
            var collection = new LazyLoadingObservableCollection<string> { "a", "b", "c", "d", "e" };
            var events = Record(collection);

            // "e" forms one run and "a","b" another, while the absent "x" is ignored, so two Reset
            // events are expected.
            collection.RemoveRange(new List<string> { "e", "a", "b", "x" });

            Assert.Equal(new[] { "c", "d" }, collection);
            Assert.Equal(2, events.Count);
            Assert.All(events, e => Assert.Equal(NotifyCollectionChangedAction.Reset, e.Action));
        }

        [Fact]
        public void RemoveRangeOutOfRangeThrowsAndRemovesNothing()
        {
            var collection = new LazyLoadingObservableCollection<string> { "a", "b" };

            // Starting at index 1, two items would reach past the end of a two-item list; the call
            // throws, and the next line checks that nothing was removed.
            Assert.Throws<IndexOutOfRangeException>(() => collection.RemoveRange(1, 2, typeof(string)));
            Assert.Equal(new[] { "a", "b" }, collection);
        }
    }
}
