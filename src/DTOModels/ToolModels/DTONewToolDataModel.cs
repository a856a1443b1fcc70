/*
 * Carries updated status bytes and updated life counts, each in a dictionary keyed by an int.
 */
using System.Collections.Generic;

namespace Step.Model.DTOModels.ToolModels
{
    public class DTONewToolDataModel
    { 
        public Dictionary<int, byte> UpdatedStatus;
        public Dictionary<int, uint> UpdatedLives;
    }
}
