using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace UIFace
{
    /// <summary>
    /// Turns one call's Completed event into a Task: OnCompleted completes Task once, with an error
    /// when DisableException is false and the call failed, else with the Result that OnCallOk sets.
    /// The call passes this QueryInfo as its user state, and the client's other calls are ignored.
    /// </summary>
    public class QueryInfo<TResult, TArgs> where TArgs : AsyncCompletedEventArgs
    {
        private readonly TaskCompletionSource<TResult> _source = new TaskCompletionSource<TResult>();

        public bool DisableException { get; set; }

        public Action<QueryInfo<TResult, TArgs>, TArgs> OnCallOk { get; set; }

        public TResult Result { get; set; }

        public Task<TResult> Task
        {
            get { return _source.Task; }
        }

        public void OnCompleted(object sender, TArgs args)
        {
            if (args.UserState != this || _source.Task.IsCompleted)
                return;
            if (!DisableException && args.Error != null)
            {
                _source.SetException(args.Error);
                return;
            }
            OnCallOk(this, args);
            _source.SetResult(Result);
        }
    }
}
