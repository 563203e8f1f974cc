using System;
using System.Collections.Generic;

namespace MappingTool
{
    /// <summary>
    /// Represents a collection of <see cref="QuickAccessToolbarButton" />.
    /// </summary>
    [Serializable]
    public class QuickAccessToolbarButtonCollection : List<QuickAccessToolbarButton>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="QuickAccessToolbarButtonCollection" /> class.
        /// </summary>
        public QuickAccessToolbarButtonCollection()
        {
        }
    }
}
