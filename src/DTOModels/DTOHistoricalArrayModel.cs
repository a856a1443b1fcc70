/*
 * One timestamped integer reading tied to a head number. DTOAdditive keeps a list of these as its
 * temperature history.
 */
using System;

namespace Step.Model.DTOModels
{
	public class DTOHistoricalArrayModel
	{
		public int Head;
		public int Value;
		public DateTime TimeStamp;
	}
}
