/*
 * Holds general machine and controller details such as model, serial number, versions and dates.
 * The only constructor requires the machine name, stores it as MachineModel and sets
 * CoreLibraryVersion to a literal, and every other property starts at its default.
 */
using System;
using Newtonsoft.Json;

namespace Step.Model.DTOModels
{
	public class DTONcGenericDataModel
	{
		public string Language { get; set; }

		public string MachineModel { get; set; }

		public string SerialNumber { get; set; }

		public string NcSoftwareVersion { get; set; }


		public string NcModel { get; set; }

		public DateTime DateTime { get; set; }

		public string CmsMachineIdNumber { get; set; }

		public ushort ProcessNumber { get; set; }

		public DateTime InstallationDate { get; set; }

		public string PlcVersion { get; set; }

		public string UnitOfMeasurement { get; set; }

		public string ServerVersion { get; set; }

		public string CoreLibraryVersion { get; set; }

		public DTONcGenericDataModel(string machineName)
		{
			MachineModel = machineName;
			CoreLibraryVersion = "2.0.0";
		}
	}
}
