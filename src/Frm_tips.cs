/*
 * Shows a topmost tip window near the lower right of the primary screen, counting down from 8 once
 * a second and then disposing itself. Hovering over the message text pauses the countdown until
 * the mouse leaves.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace VisualDebugTool
{
    public partial class Frm_tips : Form
    {
        /// <summary>
        /// Set by hover and cleared on leave of tb_msg; while true, timer1_Tick returns early and
        /// the countdown stands still.
        /// </summary>
        bool mouseOver = false;
        private short rest_time = 8;
        public Frm_tips(string title, string msg)
        {
            InitializeComponent();

            this.TopMost = true; // 主级
            this.Text = title;
            this.tb_msg.Text = msg;
            this.tb_msg.Select(this.tb_msg.TextLength, 0);  // scroll to last position.

        }

        private void Frm_tips_Load(object sender, EventArgs e)
        {
            int screenHeight = Screen.PrimaryScreen.Bounds.Height; //保存整个屏幕的高度
            int workingAreaHeight = Screen.PrimaryScreen.WorkingArea.Height;//屏幕高度去除任务栏后的高度

            int screenWidth = Screen.PrimaryScreen.Bounds.Width;//屏幕宽度
             
            //任务栏当前设置的高度
            int h = screenHeight - workingAreaHeight;
            // Keeps the window above the taskbar: with a 1080-pixel screen and a 40-pixel taskbar,
            // Top = 1080 - 211 - 40 = 829.
            this.Top = screenHeight - 211 - h;
            this.Left = screenWidth - 379;
            this.Opacity = 100;
            // 1000 ms, so each tick takes one second off rest_time.
            timer1.Interval = 1000;
            this.timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (mouseOver)
            {
                return;
            }
            // Shown values run from 8 down to 1. The tick after "1 s" finds rest_time at 0 and
            // disposes, so nine unpaused ticks close the form.
            if (rest_time <= 0)
            {
                Dispose();
                return;
            }
            this.lbl_rest_time.Text = rest_time + " s";
            rest_time--;
        }
 

        private void Frm_tips_FormClosing(object sender, FormClosingEventArgs e)
        {
            Dispose();
        }

        private void tb_msg_MouseHover(object sender, EventArgs e)
        {
            mouseOver = true;
        }

        private void tb_msg_MouseLeave(object sender, EventArgs e)
        {
            mouseOver =false;
        }

    }
}
