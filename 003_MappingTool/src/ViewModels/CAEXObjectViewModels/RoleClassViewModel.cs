/*
 * View model for a RoleClassType whose attributes cannot be edited. It reports how this role class
 * came out of the comparison held by CaexObjectComparer.
 */
using System.Linq;
using CAEX_ClassModel;
using MappingTool.AutomationML.Extensions;

namespace MappingTool.ViewModels.CAEXObjectViewModels
{
	public class RoleClassViewModel : CAEXObjectWithAttributesViewModel<RoleClassType>
	{
		public RoleClassViewModel(RoleClassType element)
			: base(element)
		{
			AttributesCollection.AllowEditElement = false;
		}

		/// <summary>
		/// Static property for displaying in combobox for stardart add new element operations
		/// </summary>
		public static string DisplayName
		{
			get
			{
				return "RoleClass";
			}
		}

		public CaexObjectComparerResult ComparerResult
		{
			get
			{
				// Gives IsEqual when no comparison has run, when no differing role classes exist,
				// or when none of them matches this object. Otherwise it gives Item3 of the
				// matching tuple. SingleOrDefault throws if two tuples match.
				if (CaexObjectComparer.CaexComparedObjects != null)
				{
					var suitableOjects = CaexObjectComparer.DifferentRoleClassTypes();
					if (suitableOjects != null)
					{
						var matchCaexPair = suitableOjects.SingleOrDefault(t => CaexObjectComparer.CaexEquals(t.Item1, CaexObject, false) == CaexObjectComparerResult.IsEqual);
						if (matchCaexPair != null) return matchCaexPair.Item3;
					}
				}

				return CaexObjectComparerResult.IsEqual;
			}
		}

		public string ComparerResultString { get { return CaexObjectComparer.CaexObjectComparerResultString(ComparerResult); } }
	}
}
