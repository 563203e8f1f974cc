/*
 * A serializable holder that has a parameterless constructor and one untyped identifier for a
 * quick access toolbar button.
 */
using System;

namespace MappingTool
{
    [Serializable]
    public class QuickAccessToolbarButton
    {
        private object quickAccessToolBarId;
        public object QuickAccessToolBarId { get => quickAccessToolBarId; set => quickAccessToolBarId = value; }

        public QuickAccessToolbarButton()
        {

        }
    }
}
