/*
 * Reads and sets the wave-out volume through winmm, mapping a percentage from 0 to 100 onto the
 * 16-bit volumes of the left and right channels packed into one 32-bit word. GetVolume unpacks the
 * two halves and SetVolume builds them from one value.
 */
using System;
using System.Runtime.InteropServices;
namespace WeifenLuo.WinFormsUI.AudioVideoCtl
{
    public class SysVolumeHelper
    {
        [DllImport("Winmm.dll", EntryPoint = "waveOutSetVolume")]
        static extern int waveOutSetVolume(int hwo, uint pdwVolume);

        [DllImport("Winmm.dll", EntryPoint = "waveOutGetVolume")]
        static extern uint waveOutGetVolume(int hwo, out uint pdwVolume);
        /// <summary>
        /// 查出现在的系统音量大小
        /// </summary>
        /// <returns></returns>
        public static int GetVolume()
        {
            UInt32 pdwVolume;
            // The return code is ignored. The result is the bitwise OR of the two 16-bit halves,
            // scaled to a percentage. Both channels at 32768 give 32768 * 100 / 65535 = 50.
            SysVolumeHelper.waveOutGetVolume(0, out pdwVolume);
            //取回16位左声道的音量值
            var left = pdwVolume & 0x0000ffff;

            //取回16位右声道的音量
            //先把左声道无关位设为0，在把16位全部向右移16
            var right = (pdwVolume & 0xffff0000) >> 16;

            //左右声道音量按位或后换算为百分比
            return (int.Parse(left.ToString()) | int.Parse(right.ToString())) * 100 / 65535;

        }
        /// <summary>
        /// 设置左右声道平衡的音量数值
        /// 取值0到100
        /// 为0时全关闭，为100则全开
        /// </summary>
        /// <param name="value"></param>
        public static void SetVolume(int value)//0-100
        {
            // A value of 50 gives 32767.5, truncated to 32767. A value of 150 gives 98302, which
            // the next checks clamp to 65535.
            UInt32 v = (uint)(65535.0 * value / 100.0);
            if (v < 0) v = 0;
            if (v > 65535) v = 65535;
            UInt32 left = v;
            UInt32 right = v;
            //通过移位，把高低位放在同一个变量里
            UInt32 volume = (left << 16 | right);
            // The same value goes into the high and low halves, so 65535 on both channels is sent
            // as 0xFFFFFFFF.
            waveOutSetVolume(0, volume);

        }
    }
}
