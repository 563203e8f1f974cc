/*
 * Holds a list of message strings as the source of a collection view, plus a flag that tells
 * bindings whether the message container should be shown. Adding a message sets the flag;
 * replacing the source sets it from the new collection's item count.
 */
namespace MappingTool.ViewModels {
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Data;

    public class AutomationMLMessage : CollectionViewSource, INotifyPropertyChanged {
        public event PropertyChangedEventHandler PropertyChanged;

        public AutomationMLMessage() {
            // Assigning Messages sets Source, which runs OnSourceChanged; with the new empty list
            // the flag starts as false.
            this.Messages = new ObservableCollection<String>();

            this.Messages.CollectionChanged += new NotifyCollectionChangedEventHandler(MessagesCollectionChanged);
        }

        public ObservableCollection<String> Messages {
            set { this.Source = value;}
            get { return Source as ObservableCollection<String>; }
        }
        private Boolean showEngineMessageContainer;
        public Boolean ShowEngineMessageContainer {
            get {
                return this.showEngineMessageContainer;
            }
            set {
                this.showEngineMessageContainer = value;
                this.OnNotifyPropertyChanged("ShowEngineMessageContainer");
            }
        }

        protected override void OnSourceChanged(object oldSource, object newSource) {
            base.OnSourceChanged(oldSource, newSource);
            ObservableCollection<String> newObservableCollection = Source as ObservableCollection<String>;
            if (newObservableCollection != null) {
                this.ShowEngineMessageContainer = newObservableCollection.Count > 0;
            }
            // View is reported as changed so bindings to it pick up the view over the new source.
            this.OnNotifyPropertyChanged("View");
        }

        /// <summary>
        /// Only Add actions touch the flag; removals or a reset leave it unchanged.
        /// </summary>
        void MessagesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            if (e.Action == NotifyCollectionChangedAction.Add) {
                this.ShowEngineMessageContainer = true;
            }
        }

        private void OnNotifyPropertyChanged(String propertyName) {
            if (this.PropertyChanged != null) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
