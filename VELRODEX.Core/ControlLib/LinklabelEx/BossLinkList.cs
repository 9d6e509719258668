/*
 * Shows a horizontal row of link labels, one per item of a LinkList, and reports clicks by item
 * ID. SetLink replaces any existing labels with new ones from CreateNewLinkLabel, places them left
 * to right and sets the control's width to fit. A click reads the ID stored in the label's Tag and
 * passes it to OnLinkClickEvt.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.LinklabelEx
{
    /// <summary>
    /// BossLink的列表
    /// </summary>
    public class BossLinkList : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        public BossLinkList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Called with the clicked item's ID; while it is null, clicks do nothing.
        /// </summary>
        public OnLinkClickEvt OnLinkClickEvt;

        /// <summary>
        /// 设置Link值
        /// </summary>
        /// <param name="linkList"></param>
        public void SetLink(LinkList linkList)
        {
            if (linkList == null) return;
            // Walks backwards so that RemoveAt(j) does not shift the indexes still to be visited;
            // only LinkLabel children are removed and disposed.
            for (int j = this.Controls.Count - 1; j >= 0; j--)
            {
                LinkLabel old = this.Controls[j] as LinkLabel;
                if (old != null)
                {
                    this.Controls.RemoveAt(j);
                    old.Dispose();
                }
            }
            int nCnt = linkList.Length;
            if (nCnt == 0)
            {
                // An empty list shrinks the control to a 1-pixel-wide strip.
                Width = 1;
                return;
            }
            int left = 4; int top = 2;
            for (int i=0;i<nCnt;i++)
            {
                LinkLabel ll = CreateNewLinkLabel(linkList[i]);
                if (ll != null)
                {
                    ll.Location = new Point(left, top);
                    this.Controls.Add(ll);
                    // Each label takes its auto-sized width plus a 4-pixel gap. For example,
                    // labels 30 and 40 wide sit at x=4 and x=38, and the control ends up 82 wide.
                    left += 4 + ll.Width;
                }
            }
            this.Width = left;
        }

        protected LinkLabel CreateNewLinkLabel(LinkItem linkItem)
        {
            LinkLabel likNo = new LinkLabel();
            likNo.AutoSize = true;
            likNo.Location = new System.Drawing.Point(0, 0);
            likNo.Name = linkItem.ID.ToString();
            likNo.Size = new System.Drawing.Size(29, 12);
            likNo.TabIndex = 0;
            likNo.TabStop = true;
            likNo.Text = linkItem.FNo;
            // The ID is kept as a string here and turned back into an int by likNo_LinkClicked.
            likNo.Tag = linkItem.ID.ToString();
            likNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            likNo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(likNo_LinkClicked);
            return likNo;
        }

        /// <summary>
        /// Link点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void likNo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int nID = Convert.ToInt32((sender as LinkLabel).Tag);
            if (this.OnLinkClickEvt != null)
                this.OnLinkClickEvt(nID);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BossLinkList";
            this.Size = new System.Drawing.Size(21, 16);
            this.ResumeLayout(false);
        }
    }
}
