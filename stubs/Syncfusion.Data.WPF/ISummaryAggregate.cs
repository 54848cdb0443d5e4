// Stand-in for the grid library's summary interface: the library is commercial and no registry
// here serves it, so this holds only the member that CustomAggregate implements.
using System;
using System.Collections;
using System.ComponentModel;

namespace Syncfusion.Data
{
    /// <summary>
    /// A custom summary: the grid calls the returned action with the rows, the summary's property
    /// name and the descriptor of the property being summarised.
    /// </summary>
    public interface ISummaryAggregate
    {
        Action<IEnumerable, string, PropertyDescriptor> CalculateAggregateFunc();
    }
}
