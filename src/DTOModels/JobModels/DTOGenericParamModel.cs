/*
 * Holds a job's description, execution time and named Base64 images; Images starts empty so
 * callers can add to it at once.
 */
using System;
using System.Collections.Generic;

namespace Step.Model.DTOModels.JobModels
{
    public class DTOGenericParamModel
    {
        public List<DTOImageParamModel> Images;
        public string Description;
        public TimeSpan ExecutionTime;

        public DTOGenericParamModel()
        {
            Images = new List<DTOImageParamModel>();
        }
    }

    public class DTOImageParamModel
    {
        public string Name;
        public string Base64;
    }
}
