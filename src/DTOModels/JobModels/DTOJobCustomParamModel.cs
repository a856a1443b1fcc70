/*
 * Describes one custom job parameter by name, type, integer value and selectable options;
 * SelectionList starts as an empty list after construction.
 */
using System;
using System.Collections.Generic;

namespace Step.Model.DTOModels.JobModels
{
    public class DTOJobCustomParamModel
    {
        public string Name;
        public string Type;
        public List<string> SelectionList;
        public int Value;

        public DTOJobCustomParamModel()
        {
            SelectionList = new List<string>();
        }
    }
}
