/*
 * Carries one byte value, Step, as a property.
 */
using System;
using CMS_CORE_Library.Models.DataStructures;
using Newtonsoft.Json;

namespace Step.Model.DTOModels.ToolModels
{
    public class DTOSelfAdaptiveModel
    {
        public Byte Step { get; set; }
    }
}
