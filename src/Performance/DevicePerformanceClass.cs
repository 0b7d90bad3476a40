/*
 * Orders performance classes from Slow at 0 to Fast at 4, so higher numbers name faster classes.
 */
using UnityEngine;

namespace Performance
{	
	public enum DevicePerformanceClass
	{
		Slow = 0,
		Medium_Slow = 1,
		Medium = 2,
		Medium_Fast = 3,
		Fast = 4
	}
}
