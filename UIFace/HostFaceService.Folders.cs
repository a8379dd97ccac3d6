/*
 * Exposes window size, full-screen state and working folders by forwarding each call to _host when
 * one is attached, and otherwise falling back to fixed local values or doing nothing. Getters cast
 * the host's values to string or bool, so the host must return those types.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using System.ComponentModel;

namespace UIFace
{
    public partial class HostFaceService : IApplicationService, INotifyPropertyChanged
    {
        #region Запуск и настройка сервиса

        // Установка размеров окна
        public void SetViewSize(double width, double height)
        {
            if (_host == null)
                return;
            // The long casts drop the fractional part, so a width of 800.9 is sent as 800.
            _host.SetViewSize((long)width, (long)height);
        }

        // Рабочая папка проекта (относительные пути)
        public string RootFolder
        {
            get
            {
                // Without a host, relative paths resolve against DefaultFolder.
                if (_host == null)
                    return DefaultFolder;
                else
                    return (string)_host.RootFolder;
            }
        }
        // Общая папка с данными (с путями по станд. макросам)
        public string CommonFolder
        {
            get
            {
                // The fallback path ends with a backslash, so file names can be appended directly.
                if (_host == null)
                    return @"O:\Work\Source\Debug\Data\";
                else
                    return (string)_host.CommonFolder;
            }
        }

        // Пользовательская папка с данными
        public string UserFolder
        {
            get
            {
                if (_host == null)
                    return @"O:\Work\Source\Debug\User\";
                else
                    return (string)_host.UserFolder;
            }
        }

        // Полноэкранный вид
        public bool FullScreen
        {
            get
            {
                if (_host == null)
                    return false;
                else
                    return (bool)_host.FullScreen;
            }
            set
            {
                // Without a host the value is dropped, so reading the property still gives false.
                if (_host != null)
                    _host.FullScreen = value;
            }
        }
        #endregion
    }
}
