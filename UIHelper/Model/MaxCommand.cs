/*
 * Command created by Center that sends the host a Maximize system command; always executable, so
 * CanExecuteChanged is never raised.
 */
using System;
using System.Windows.Input;
using UIFace;

namespace UIHelper.Model
{
    public class MaxCommand : ICommand
    {

        public event EventHandler CanExecuteChanged;
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            HostFaceService.Current.SysCommand(SysCommand.Maximize);
        }
    }
}
