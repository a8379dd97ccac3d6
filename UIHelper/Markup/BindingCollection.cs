using System.Collections.ObjectModel;

namespace UIHelper.Markup {
    /// <summary>
    /// A collection of bindings or plain values that rejects inserts, replacements and clears once
    /// sealed.
    /// </summary>
    public class BindingCollection : Collection<object> {
        public bool IsSealed { get; private set; }

        /// <summary>
        ///   Seals this multibinding from further changes.
        /// </summary>
        public void Seal() { IsSealed = true; }

        /// <summary>
        ///   Performs the sealed check and throws an exception is multi binding is already sealed.
        /// </summary>
        public void CheckSealed() {
            if (IsSealed)
                throw new System.InvalidOperationException("This BindingCollection cannot be changed when it has been sealed.");
        }

        /// <summary>
        /// Add goes through this method, so adding to a sealed collection throws as well.
        /// </summary>
        protected override void InsertItem(int index, object item) {
            CheckSealed();
            base.InsertItem(index, item);
        }

        protected override void ClearItems() {
            CheckSealed();
            base.ClearItems();
        }

        protected override void SetItem(int index, object item) {
            CheckSealed();
            base.SetItem(index, item);
        }
    }
}
