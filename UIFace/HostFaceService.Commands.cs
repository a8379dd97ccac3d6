/*
 * Passes content-area, window-region, system-command, URL and playback requests on to _host, and
 * does nothing when _host is null. Play and Stop are the exceptions: without a host they raise
 * OnPlayerStart or OnPlayOver directly, so listeners still get a start or finish signal.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace UIFace
{
    public partial class HostFaceService : IApplicationService, INotifyPropertyChanged
    {
        #region 设置元素属性方法

        /// <summary>
        /// 设置内容区域矩形
        /// </summary>
        /// <param name="rect"></param>
        public void SetContentRect(Rect rect)
        {
            if (_host == null)
                return;
            // Each double edge is cast to int, which truncates toward zero, so Left 10.7 becomes
            // 10. Right and Bottom are sent as edges, not as width and height.
            _host.SetContentRect(((int)rect.Left), ((int)rect.Top), (int)rect.Right, (int)rect.Bottom);
        }

        /// <summary>
        /// 更新不规则区域
        /// </summary>
        /// <param name="mask">掩码颜色 用于 GDI 渲染</param>
        /// <param name="bmp">掩码 Alpha 位图数据</param>
        public void UpdateFaceRgn(Color mask, WriteableBitmap bmp)
        {
            if (_host == null)
                return;
            // Packs the colour into ARGB order, so A=255, R=0, G=128, B=0 gives 0xFF008000. Any
            // alpha of 128 or more sets the sign bit, making the int negative.
            int color = mask.A << 24 | mask.R << 16 | mask.G << 8 | mask.B;
            _host.UpdateFaceRgn(color, bmp.PixelWidth, bmp.PixelHeight, bmp.Pixels);
        }

        /// <summary>
        /// 清除不规则区域
        /// </summary>
        public void ClearFaceRgn()
        {
            if (_host == null)
                return;
            // A zero colour, zero size and null pixel array through the same host call clear the
            // region.
            _host.UpdateFaceRgn(0, 0, 0, null);
        }

        #endregion

        #region 常用方法

        /// <summary>
        /// 系统命令
        /// </summary>
        /// <param name="cmd"></param>
        public void SysCommand(SysCommand cmd)
        {
            if (_host == null)
                return;

            _host.SysCommand((int)cmd);
        }

        /// <summary>
        /// 访问 Url 地址
        /// </summary>
        /// <param name="url"></param>
        public void VisitUrl(String url)
        {
            if (_host == null)
                return;

            _host.VisitUrl(url);
        }

        public void Play(string type, string url, long startPos, long fullLength)
        {
            if (_host == null)
            {
                if (OnPlayerStart != null)
                {
                    // With no host, listeners are told at once with PlayerCapacity.Resume.
                    OnPlayerStart(PlayerCapacity.Resume);
                }
                return;
            }
            _host.Play(type, url, startPos, fullLength);
        }

        public void Stop()
        {
            if (_host == null)
            {
                if (OnPlayOver != null)
                {
                    OnPlayOver(true);
                }
                return;
            }
            _host.Stop();
        }

        #endregion

    }
}
