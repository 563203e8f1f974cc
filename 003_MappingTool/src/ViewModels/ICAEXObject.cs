using System;
using CAEX_ClassModel;

namespace MappingTool.ViewModels
{
    /// <summary>
    /// A view model that represents a CAEX object and can create the view models of its children.
    /// </summary>
    public interface ICAEXObject
    {
        string Name { get; }

        ICAEXObject AddElement(Type caexObjectType);

        CAEXBasicObject GetCaexObject();

        void LoadCaexToRepresentationModel();
    }
}
