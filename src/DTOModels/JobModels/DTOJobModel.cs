/*
 * Holds a job's name, last edit time, main ISO program, metadata and part programs; the metadata
 * and the list start empty, ready to fill.
 */
using System;
using System.Collections.Generic;

namespace Step.Model.DTOModels.JobModels
{
    public class DTOJobModel
    {
        #region Fields
        public string Name;
        public DateTime LastEditTimestamp;
        public string IsoMainProgram;
        public DTOMetadataModel Metadata;
        public List<string> PartPrograms;
        #endregion

        #region Constructors
        public DTOJobModel()
        {
            Metadata = new DTOMetadataModel();
            PartPrograms = new List<string>();
        }
        #endregion
    }
}
