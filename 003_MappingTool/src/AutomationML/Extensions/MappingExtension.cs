/*
 * Extension methods over the CAEX class model that find objects by name, walk nested internal
 * elements, and match an internal element's role requirement against a system unit class's
 * supported roles. PropertySetAttributeMapping combines three of them: it walks the elements
 * depth-first, keeps those that IsPropertySetElement accepts, and checks each with
 * HasMappingToSystemUnitAttribute. The role checks only read the first RoleRequirements entry.
 * Role hierarchies come from GetReferenceHierarchy as a queue that is consumed by dequeuing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using AMLEngineExtensions;
using CAEX_ClassModel;

namespace MappingTool.AutomationML.Extensions
{
	public static class MappingExtension
	{
		/// <summary>
		/// IsPropertySetRoleClass compares each CAEXPath in a role's hierarchy against this path.
		/// </summary>
		public static string AutomationMLPropertySetRoleClassReference = "AutomationMLBaseRoleClassLib/AutomationMLBaseRole/PropertySet";

		/// <summary>
		/// Returns caex object of specified type by name from collection or null if it doesn't exsists.
		/// </summary>
		/// <param name="caexObjectCollection">Instance of collection or object with property of collection type</param>
		/// <param name="name">Name of CAEX object in collection</param>
		/// <returns>Instance of CAEX object with required name or null if it doesn't exists</returns>
		public static CAEXObject FindCaexObjectByName(this IEnumerable caexObjectCollection, string name)
		{
			if (String.IsNullOrEmpty(name))
			{
				throw new ArgumentException("Value of input parameter name should not be null or empty");
			}

			// SingleOrDefault throws InvalidOperationException when two objects share the name,
			// while GetCaexObjectByName returns the first. Cast throws if any item is not a
			// CAEXObject.
			return caexObjectCollection.Cast<CAEXObject>().SingleOrDefault(caexObject => (caexObject.Name.Exists() && caexObject.Name.Value == name));
		}

		/// <summary>
		/// Lazy depth-first pre-order walk: each element is yielded before its descendants, so A
		/// holding B and C, with B holding D, yields A, B, D, C.
		/// </summary>
		public static IEnumerable<InternalElementType> GetAllInternalElementsDeep(this SystemUnitClassType systemUnitClass)
		{
			foreach (InternalElementType internalElement in systemUnitClass.InternalElement)
			{
				yield return internalElement;

				foreach (InternalElementType element in internalElement.GetAllInternalElementsDeep())
				{
					yield return element;
				}
			}
		}

		public static IEnumerable<InternalElementType> GetAllPropertySetElementsDeep(this SystemUnitClassType systemUnitClass)
		{
			return systemUnitClass.GetAllInternalElementsDeep().Where(internalElement => internalElement.IsPropertySetElement());
		}

		public static CAEXObject GetCaexObjectByName(this IEnumerable caexObjectCollection, string name)
		{
			if (String.IsNullOrEmpty(name))
			{
				throw new ArgumentException("Value of input parameter name should not be null or empty");
			}

			return caexObjectCollection.Cast<CAEXObject>().FirstOrDefault(caexObject => (caexObject.Name.Exists() && caexObject.Name.Value == name));
		}

		public static IEnumerable<AttributeType> GetOwnAndDerivedAttributes(this IObjectWithAttributes objectWithAttributes)
		{
			List<AttributeType> derivedAttributes = objectWithAttributes.GetDerivedAttributes();

			// Own attributes come first, and each one drops derived attributes with the same name,
			// so own values override inherited ones. Own {X} with derived {X, Y} yields own X,
			// then derived Y.
			foreach (AttributeType attribute in objectWithAttributes.getAttributeField())
			{
				derivedAttributes.RemoveAll(a => a.Name.Value == attribute.Name.Value);

				yield return attribute;
			}

			foreach (AttributeType atrtibute in derivedAttributes)
			{
				yield return atrtibute;
			}
		}

		public static bool HasMappingToSystemUnitAttribute(this InternalElementType internalElement, AttributeType attribute)
		{
			if (attribute == null)
			{
				throw new ArgumentNullException("attribute");
			}

			if (!attribute.Name.Exists())
			{
				throw new ArgumentException("attribute input parameter has no value for name");
			}

			if (internalElement.MappingObject.Exists)
			{
				// Every AttributeNameMapping of each mapping object is compared.
				return internalElement.MappingObject.Cast<MappingType>().Any(mappingObject => mappingObject.AttributeNameMapping.Cast<AttributeNameMappingType>().Any(nameMapping => nameMapping.SystemUnitAttributeName.Value == attribute.Name.Value));
			}

			else return false;
		}

		public static bool InternalElementDirectlyMappsToSystemUnitClass(this InternalElementType internalElement, SystemUnitClassType systemUnitClass)
		{
			if (systemUnitClass == null)
			{
				throw new ArgumentNullException("systemUnitClass");
			}

			// This returns true only on an exact path match; ancestor roles are handled by
			// InternalElementMappsToSystemUnitClassWithAncestorRole.
			if (internalElement.RoleRequirements.Exists)
			{
				if (internalElement.RoleRequirements[0].RefBaseRoleClassPath.Exists())
				{
					string rolePath = internalElement.RoleRequirements[0].RefBaseRoleClassPath.Value;

					if (systemUnitClass.SupportedRoleClass.Exists)
					{
						return systemUnitClass.SupportedRoleClass.Cast<SupportedRoleClassType>().Where(supportedRole => supportedRole.RefRoleClassPath.Exists()).Any(supportedRole => rolePath == supportedRole.RefRoleClassPath.Value);
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Returns 0 with supportedRole set on an exact path match, the smallest hierarchy depth at
		/// which any supported role appears, or -1 when nothing matches or the required role cannot
		/// be resolved. If S1 is found at depth 2 and S2 at depth 1, the method returns 1 with S2.
		/// </summary>
		public static int InternalElementMappsToSystemUnitClassWithAncestorRole(this InternalElementType internalElement, SystemUnitClassType systemUnitClass, out SupportedRoleClassType supportedRole)
		{
			int roleDepth = int.MaxValue;
			RoleFamilyType referencedRole = null;
			supportedRole = null;

			if (systemUnitClass == null)
			{
				throw new ArgumentNullException("systemUnitClass");
			}

			if (internalElement.RoleRequirements.Exists)
			{
				if (internalElement.RoleRequirements[0].RefBaseRoleClassPath.Exists())
				{
					string rolePath = internalElement.RoleRequirements[0].RefBaseRoleClassPath.Value;

					if (systemUnitClass.SupportedRoleClass.Exists)
					{
						foreach (SupportedRoleClassType supportedRoleClassType in systemUnitClass.SupportedRoleClass)
						{
							if (supportedRoleClassType.RefRoleClassPath.Exists())
							{
								if (rolePath == supportedRoleClassType.RefRoleClassPath.Value)
								{
									supportedRole = supportedRoleClassType;

									return 0;
								}

								// The referenced role is resolved once and reused for later
								// supported roles.
								if (referencedRole == null)
								{
									referencedRole = internalElement.RoleRequirements[0].getReferencedRoleClass(rolePath);

									if (referencedRole == null)
									{
										return -1;
									}
								}

								var referenceHierarchy = referencedRole.GetReferenceHierarchy(referencedRole);

								// Depth counts dequeued entries from 0, so the first queue entry
								// has depth 0.
								int currentRoleDepth = -1;

								bool foundSupportedRole = false;

								while ((referenceHierarchy.Count > 0) && !foundSupportedRole)
								{
									IClassWithBaseClassReference currentReferencedRole = referenceHierarchy.Dequeue();

									currentRoleDepth++;

									if ((currentReferencedRole as RoleClassType).CAEXPath() == supportedRoleClassType.RefRoleClassPath.Value)
									{
										// A match that is not shallower than the best so far is
										// ignored and does not stop the loop.
										if (currentRoleDepth < roleDepth)
										{
											roleDepth = currentRoleDepth;
											supportedRole = supportedRoleClassType;
											foundSupportedRole = true;
										}
									}
								}
							}
						}
					}

					if (supportedRole != null)
					{
						return roleDepth;
					}
				}
			}

			return -1;
		}

		public static bool IsPropertySetElement(this InternalElementType internalElement)
		{
			// Only the first requirement is checked, and a role that cannot be resolved gives
			// false.
			if (internalElement.RoleRequirements.Exists && !string.IsNullOrEmpty(internalElement.RoleRequirements[0].RefBaseRoleClassPath.Value))
			{
				RoleFamilyType referencedRole = internalElement.RoleRequirements[0].getReferencedRoleClass(internalElement.RoleRequirements[0].RefBaseRoleClassPath.Value);

				if (referencedRole != null)
				{
					return referencedRole.IsPropertySetRoleClass();
				}
			}

			return false;
		}

		public static bool IsPropertySetRoleClass(this RoleFamilyType roleClass)
		{
			var referenceHierarchy = roleClass.GetReferenceHierarchy(roleClass);

			// Every queued entry, including the first, is compared, and the loop returns on the
			// first path equal to the PropertySet constant.
			do
			{
				RoleClassType referencedRole = referenceHierarchy.Dequeue() as RoleClassType;

				string currentRolePath = referencedRole.CAEXPath();

				if (currentRolePath == AutomationMLPropertySetRoleClassReference)
				{
					return true;
				}

			} while (referenceHierarchy.Count > 0);

			return false;
		}

		public static string Name(this CAEXBasicObject caex)
		{
			// Reads the Node's Name rather than the CAEX Name value that the overload below reads.
			return caex.Node.Name;
		}

		public static string Name(this CAEXObject caex)
		{
			// A missing Name gives an empty string, not null.
			return caex.Name.Exists() ? caex.Name.Value : "";
		}

		public static InternalElementType PropertySetAttributeMapping(this SystemUnitClassType systemUnitClass, AttributeType attribute)
		{
			if (attribute == null)
			{
				throw new ArgumentNullException("attribute");
			}

			if (!attribute.Name.Exists())
			{
				throw new ArgumentException("attribute input parameter has no value for name");
			}

			// Without internal elements, null is returned without walking. Otherwise the first
			// match in depth-first order wins.
			if (systemUnitClass.InternalElement.Exists)
			{
				return systemUnitClass.GetAllInternalElementsDeep().FirstOrDefault(internalElement => internalElement.IsPropertySetElement() && internalElement.HasMappingToSystemUnitAttribute(attribute));
			}

			else return null;
		}
	}
}
