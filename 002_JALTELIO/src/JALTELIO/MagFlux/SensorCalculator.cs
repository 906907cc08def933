using System;

namespace JALTELIO.MagFlux
{
	internal static class SensorCalculator
	{
		internal static double FlowToVelocity(int DN_mm, double ddFlow_m3Sec)
		{
			// Velocity is Q divided by (pi/4 x DN^2 x 1e-6). For DN100 and 0.01 m3/s, the area is
			// 7.854e-3 m2, giving about 1.273 m/s. DN 0 returns 0 instead of dividing by zero.
			if (DN_mm != 0)
			{
				ddFlow_m3Sec /= Math.Pow(DN_mm,2);      // DN^2 in mm^2
				ddFlow_m3Sec /= 7.853981633974483e-07;   // pi / 4 * 1e-6: mm^2 to pipe area in m^2
			}
			else
			{
				ddFlow_m3Sec = 0;
			}

			return ddFlow_m3Sec;
		}
		internal static double VelocityToFlow(int DN_mm, double ddVelocity_mSec)
		{
			// Inverse of FlowToVelocity. DN 0 gives 0 with no guard needed.
			ddVelocity_mSec *= Math.Pow(DN_mm,2);      // DN^2 in mm^2
			ddVelocity_mSec *= 7.853981633974483e-07;  // pi / 4 * 1e-6: mm^2 to pipe area in m^2
			return ddVelocity_mSec;
		}
	}
}
