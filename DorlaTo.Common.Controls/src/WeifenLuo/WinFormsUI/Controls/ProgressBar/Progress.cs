/*
 * Maps nested task steps onto a 0–100 progress scale and pushes the resulting position and status
 * text to an IProgressBar. Levels form a stack held in a fixed array of SECTION_DATA:
 * EnterRootSection splits 0–100 into weighted segments, EnterSubSection splits the parent's
 * current segment one level down, and LeaveSubSection pops back. SetPos picks a boundary index in
 * the current level and converts it to an absolute position. Display calls are skipped when no bar
 * is attached, so the arithmetic works without one.
 */
using System;
using log4net;

namespace WeifenLuo.WinFormsUI.Controls.ProgressBar
{
    /// <summary>
    /// 进度管理类
    /// </summary>
    public class Progress : IProgress
    {
        /// <summary>
        /// Depth limit; EnterSubSection refuses to go past index 31.
        /// </summary>
        private static readonly int MAX_SECTION_LEVEL = 32;

        private SECTION_DATA[] sectionList;

        private int sectionLevel;

        private string messageText;

        private IProgressBar progressBar;

        /// <summary>
        ///构造函数（初始化进度条控制管理类）
        /// </summary>
        public Progress()
        {
            // All 32 levels are allocated once and reused, so entering a level overwrites whatever
            // an earlier visit left there.
            sectionList = new SECTION_DATA[Progress.MAX_SECTION_LEVEL];
            for (int i = 0; i < Progress.MAX_SECTION_LEVEL; i++)
            {
                sectionList[i] = new SECTION_DATA();
            }
        }

        /// <summary>
        /// 设置进度条
        /// </summary>
        public void SetProgressBar(IProgressBar progressBar)
        {
            this.progressBar = progressBar;

            if (this.progressBar != null)
            {
                this.progressBar.IProgressBar_SetMinimum(0);
                this.progressBar.IProgressBar_SetMaximum(100);
                this.progressBar.IProgressBar_SetValue(0);
                this.progressBar.IRefresh();
            }

            // Keeps messageText and the root section's text in step: an empty root text takes
            // messageText, otherwise the root text wins.
            if (String.IsNullOrEmpty(sectionList[0].msgText))
            {
                sectionList[0].msgText = messageText;
            }
            else
            {
                messageText = sectionList[0].msgText;
            }

            if (this.progressBar != null)
            {
                this.progressBar.IMessageControl_SetText(sectionList[0].msgText);
                this.progressBar.IMessageControl_Refresh();
            }
        }

        public void Refresh()
        {
            if (progressBar != null)
            {
                progressBar.IRefresh();
            }
        }

        /// <summary>
        /// index is a boundary, not a segment: 0 is the start of the level and segments.Length its
        /// end. With root segments 33, 33, 34, SetPos(2) shows 66.
        /// </summary>
        public void SetPos(int index)
        {

            SECTION_DATA section = sectionList[sectionLevel];

            if (index < 0 || index > section.segments.Length)
            {
                return;
            }
            section.curIndex = index;
            int pos = section.GetCurrentLength();
            if (progressBar != null)
            {
                this.progressBar.IProgressBar_SetValue(pos);
                this.progressBar.IProgressBar_Refresh();
                this.progressBar.IMessageControl_SetText(section.msgText);
                this.progressBar.IMessageControl_Refresh();
            }
        }

        public int GetPos()
        {
            return sectionList[sectionLevel].GetCurrentLength();
        }

        public void SetDescription(string msg)
        {
            sectionList[sectionLevel].msgText = msg;
            if (progressBar != null)
            {
                this.progressBar.IMessageControl_SetText(msg);
                this.progressBar.IMessageControl_Refresh();
            }

        }

        public void EnterRootSection(int count)
        {
            EnterRootSection(count, (double[])null);
        }

        public void EnterRootSection(int count, double[] ratios)
        {
            this.Refresh();
            // The level resets even when count is not positive, in which case the previous root
            // segments stay in place.
            sectionLevel = 0;
            if (count <= 0)
            {
                return;
            }

            SECTION_DATA section = sectionList[0];
            ratios = NormalizeRatios(count, ratios);

            section.startPos = 0;
            section.endPos = 100;
            section.curIndex = 0;
            section.MakeSegments(ratios);
        }

        public void EnterSubSection(int count)
        {
            this.EnterSubSection(count, (double[])null);
        }

        public void EnterSubSection(int count, double[] ratios)
        {
            if (sectionLevel >= Progress.MAX_SECTION_LEVEL - 1 || count <= 0)
            {
                return;
            }

            SECTION_DATA parentSection = sectionList[sectionLevel];
            sectionLevel++;
            SECTION_DATA childSection = sectionList[sectionLevel];
            ratios = NormalizeRatios(count, ratios);

            // The child covers exactly the parent's current segment; with the parent at index 1 of
            // 33, 33, 34, the child spans 33 to 66.
            childSection.startPos = parentSection.GetLength(parentSection.curIndex);
            childSection.endPos = parentSection.GetLength(parentSection.curIndex + 1);
            childSection.MakeSegments(ratios);
        }

        /// <summary>
        /// Restores the parent's status text but leaves the bar where it is until the next SetPos.
        /// </summary>
        public void LeaveSubSection()
        {
            if (sectionLevel > 0)
            {
                sectionLevel--;
                if (progressBar != null)
                {
                    this.progressBar.IMessageControl_SetText(sectionList[sectionLevel].msgText);
                    this.progressBar.IMessageControl_Refresh();
                }
            }
        }

        /// <summary>
        /// Does nothing; EnterRootSection resets the level itself.
        /// </summary>
        public void LeaveRootSection()
        {
        }

        /// <summary>
        /// Missing ratios, or a count that does not match their length, become equal shares, so 4
        /// gives 0.25 each; supplied ratios of the right length are returned unchanged.
        /// </summary>
        private double[] NormalizeRatios(int count, double[] ratios)
        {
            if (count <= 0)
            {
                ratios = new double[0];
                return ratios;
            }

            if (ratios != null && count != ratios.Length)
            {
                ratios = null;
            }

            if (ratios == null)
            {
                ratios = new double[count];
                for (int i = 0; i < count; i++)
                {
                    ratios[i] = 1.0 / (double)count;
                }
            }


            return ratios;
        }
    }

    /// <summary>
    /// One level of the stack: an absolute range startPos–endPos split into integer segment
    /// lengths, plus the current boundary index and the level's status text.
    /// </summary>
    internal class SECTION_DATA
    {
        public int[] segments;
        public int startPos;
        public int endPos;
        public int curIndex;
        public string msgText; 

        public SECTION_DATA()
        {
        }

        /// <summary>
        /// 根据平均分析计算开度
        /// </summary>
        /// <param name="ratios"></param>
        /// <returns></returns>
        public int[] MakeSegments(double[] ratios)
        {
            segments = null;
            if (ratios == null || ratios.Length == 0)
            {
                return null;
            }
            // An inverted or negative range leaves segments null, which GetRelativeLength treats
            // as zero length.
            if (startPos > endPos || endPos < 0)
            {
                return null;
            }
            // Each length is rounded to nearest; for 0–100 in thirds, 100/3 + 0.5 truncates to 33.
            int sum = endPos - startPos;
            segments = new int[ratios.Length];
            for (int i = 0; i < ratios.Length; i++)
            {
                segments[i] = (int)(sum * ratios[i] + 0.5);
            }
            // The last segment absorbs rounding so the lengths sum to the range: after 33 and 33,
            // GetLength(2) is 66 and the last becomes 100 − 66 = 34. A child of 33–66 halved gets
            // 17, then 66 − 50 = 16.
            if (ratios.Length == 1)
            {
                segments[ratios.Length - 1] = endPos - startPos;
            }
            else
            {
                //为了保证长度合计等于总长度，将最后一个长度修正
                segments[ratios.Length - 1] = endPos - GetLength(ratios.Length - 1);
            }
            return segments;
        }

        /// <summary>
        /// 得到当前长度
        /// </summary>
        /// <returns></returns>
        public int GetCurrentLength()
        {
            return GetLength(curIndex);
        }

        /// <summary>
        /// 得到对应的长度
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public int GetLength(int index)
        {
            // Converts a boundary index to an absolute bar position by adding the level's start.
            return startPos + GetRelativeLength(index);
        }

        /// <summary>
        /// 得到当前相对长度
        /// </summary>
        /// <returns></returns>
        public int GetCurrentRelativeLength()
        {
            return GetRelativeLength(curIndex);
        }

        /// <summary>
        ///得到对应的相对长度
        /// </summary>
        /// <returns></returns>
        public int GetRelativeLength(int index)
        {
            // Index 0, an index beyond the segment count, or a level without segments all give 0,
            // so such cases map to startPos.
            if (segments == null || index <= 0 || index > segments.Length)
            {
                return 0;
            }
            int subLength = 0;
            for (int i = 1; i <= index; i++)
            {
                subLength += segments[i - 1];
            }
            return subLength;
        }
    }
}
