/*
 * Defines two shapes of job metadata that both carry tool numbers and custom parameters. The
 * fields variant holds description and execution time directly, while the other nests them in a
 * DTOGenericParamModel that also carries images. Both constructors create every list and nested
 * object empty.
 */
using System;
using System.Collections.Generic;

namespace Step.Model.DTOModels.JobModels
{
    public class DTOMetadataFieldsModel
    {
        #region "PUBLIC VARS"
        public string Description;
        public TimeSpan ExecutionTime;
        #endregion
        #region Fields
        public List<int> Tools;
        public List<DTOJobCustomParamModel> Customs;
        #endregion

        #region Constructors
        public DTOMetadataFieldsModel()
        {
            Tools = new List<int>();
            Customs = new List<DTOJobCustomParamModel>();
        }
        #endregion
    }

    public class DTOMetadataModel
    {
        #region PUBLIC VARS
        public DTOGenericParamModel Generics;
        #endregion

        #region Fields
        public List<int> Tools;
        public List<DTOJobCustomParamModel> Customs;
        #endregion

        #region Constructors
        public DTOMetadataModel()
        {
            Generics = new DTOGenericParamModel();
            Tools = new List<int>();
            Customs = new List<DTOJobCustomParamModel>();
        }

        #endregion
    }
}
