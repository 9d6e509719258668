/*
 * Runs a step-by-step guide over an array of panels, showing one panel at a time and setting the
 * previous, next and finish buttons to match the current step. The constructor stores the
 * controls, wires the previous and next clicks to move GuideIndex by one, and shows the first
 * step. Every change of GuideIndex goes through its setter, which redraws the step through
 * panelGuideChanged. The finish button is only shown and positioned here; handling its click is
 * left to the caller.
 */
#region

using System.Windows.Forms;

#endregion

namespace VELRODEX.Core.ObjectLib
{
    public class GuideManager
    {
        #region 构造函数

        /// <param name="panelGuide">描述每一步的控件</param>
        public GuideManager(ref Panel[] panelGuide, ref Button butPer, ref Button butNext, ref Button butOk)
        {
            _panelGuide = panelGuide;
            _butPer = butPer;
            _butNext = butNext;
            _butOk = butOk;
            // IniGuide must run after all four fields are set, because it uses every control. The
            // panel array must hold at least one panel, since showing the first step indexes
            // element 0.
            IniGuide();
        }

        #endregion

        #region 属性

        #region 引导图的索引

        public int GuideIndex
        {
            get { return _guideIndex; }
            set
            {
                // Values outside 0 to Length-1 are ignored rather than clamped. Pressing previous
                // on the first step or next on the last therefore leaves the index unchanged.
                if (value < 0)
                {
                    return;
                }
                if (value >= _panelGuide.Length)
                {
                    return;
                }
                int oldIndex = _guideIndex;
                _guideIndex = value;
                // The display is refreshed only when the index actually changes.
                if (oldIndex != _guideIndex)
                {
                    panelGuideChanged();
                }
            }
        }

        #endregion

        #endregion

        #region 方法

        private void IniGuide()
        {
            // The finish button takes the next button's place and size, so on the last step it
            // appears where next was.
            _butOk.Location = _butNext.Location;
            _butOk.Size = _butNext.Size;
            _butOk.Visible = false;

            _butPer.Click += butPer_Click;
            _butNext.Click += butNext_Click;

            for (int i = 0; i < _panelGuide.Length; i++)
            {
                if (i == 0)
                {
                    _panelGuide[i].Visible = true;
                }
                else
                {
                    _panelGuide[i].Visible = false;
                }
            }
            panelGuideChanged();
        }

        /// <summary>
        /// 当步骤改变的时候
        /// </summary>
        private void panelGuideChanged()
        {
            // All buttons and panels are reset first, and the branches below then enable only what
            // the current step allows.
            _butPer.Enabled = false;
            _butNext.Enabled = false;
            _butOk.Visible = false;
            _butNext.Visible = true;

            for (int i = 0; i < _panelGuide.Length; i++)
            {
                _panelGuide[i].Visible = false;
            }
            _panelGuide[GuideIndex].Visible = true;
            _panelGuide[GuideIndex].Dock = DockStyle.Fill;

            // With three panels, index 2 takes this branch, index 0 takes the next one and index 1
            // the last. With a single panel, index 0 is also the last step, so this branch wins:
            // previous is enabled, but its click is ignored by the setter.
            if (GuideIndex == (_panelGuide.Length - 1))
            {
                //最后一步
                _butPer.Enabled = true;
                _butNext.Visible = false;
                _butOk.Visible = true;
            }
            else if (GuideIndex == 0)
            {
                //第一步
                _butPer.Enabled = false;
                _butNext.Enabled = true;
            }
            else
            {
                _butPer.Enabled = true;
                _butNext.Enabled = true;
            }
        }

        #endregion

        #region 私有变量

        private Panel[] _panelGuide;
        private Button _butPer;

        private Button _butNext;
        private Button _butOk;

        private int _guideIndex = 0;

        #endregion

        #region 事件实现函数

        private void butPer_Click(object sender, System.EventArgs e)
        {
            GuideIndex -= 1;
        }

        private void butNext_Click(object sender, System.EventArgs e)
        {
            GuideIndex += 1;
        }

        #endregion
    }
}
