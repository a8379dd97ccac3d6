/*
 * Lets XAML call a named method on a target, used in one of three ways depending on the member
 * being set. ProvideValue seals the extension and builds a MultiBinding: the target comes first,
 * then Arg1 to Arg3, then the Arguments collection. For an event it returns a delegate to
 * InvokeHandler.Invoke, and for a property typed ICommand it returns the InvokeHandler itself. In
 * those two cases the MultiBinding only feeds current values into the handler, which calls the
 * method when raised or executed. Any other member gets the MultiBinding, whose
 * InvokeMethodConverter calls the method whenever an input changes.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Xaml;

namespace UIHelper.Markup {
    /// <summary>
    /// Content written inside the Invoke element in XAML is assigned to Arguments.
    /// </summary>
    [ContentProperty("Arguments")]
    public class Invoke : DependencyObject, IMarkupExtension<object> {
        /// <summary>
        /// All registered properties share OnDependencyPropertyChanged, so setting any of them
        /// after Seal throws.
        /// </summary>
        public static readonly DependencyProperty StringFormatProperty = DependencyProperty.Register("StringFormat",
                                                                                                     typeof(string),
                                                                                                     typeof(Invoke),
                                                                                                     new PropertyMetadata(
                                                                                                         null,
                                                                                                         OnDependencyPropertyChanged));

        public static readonly DependencyProperty TargetProperty = DependencyProperty.Register("Target",
                                                                                               typeof(object),
                                                                                               typeof(Invoke),
                                                                                               new PropertyMetadata(null,
                                                                                                                    OnDependencyPropertyChanged));

        public static readonly DependencyProperty Arg1Property = DependencyProperty.Register("Arg1",
                                                                                             typeof(object),
                                                                                             typeof(Invoke),
                                                                                             new PropertyMetadata(null,
                                                                                                                  OnDependencyPropertyChanged));

        public static readonly DependencyProperty Arg2Property = DependencyProperty.Register("Arg2",
                                                                                             typeof(object),
                                                                                             typeof(Invoke),
                                                                                             new PropertyMetadata(null,
                                                                                                                  OnDependencyPropertyChanged));

        public static readonly DependencyProperty Arg3Property = DependencyProperty.Register("Arg3",
                                                                                             typeof(object),
                                                                                             typeof(Invoke),
                                                                                             new PropertyMetadata(null,
                                                                                                                  OnDependencyPropertyChanged));

        /// <summary>
        /// The order matters: ProvideValue walks this array and stops at the first Arg with no
        /// local value, so Arg3 is ignored when Arg2 is unset.
        /// </summary>
        public static readonly DependencyProperty[] ArgProperties = new[]
            {
                Arg1Property,
                Arg2Property,
                Arg3Property
            };

        public static readonly DependencyProperty ArgumentsProperty = DependencyProperty.Register("Arguments",
                                                                                                  typeof(BindingCollection
                                                                                                             ),
                                                                                                  typeof(Invoke),
                                                                                                  new PropertyMetadata(null,
                                                                                                                       OnDependencyPropertyChanged));

        /// <summary>
        /// These settings are plain fields rather than dependency properties, so they cannot be
        /// bound; each setter checks the seal itself.
        /// </summary>
        private string _methodName;
        private bool _notifyOnValidationError;
        private object _fallbackValue;
        private object _targetNullValue;
        private bool _validatesOnExceptions = true;

        protected bool IsSealed { get; private set; }

        /// <summary>
        ///   Seals this multibinding from further changes.
        /// </summary>
        public void Seal() {
            // Also seals Arguments, so items can no longer be added to that collection once the
            // extension has provided its value.
            IsSealed = true;
            var bindings = Arguments;
            if (bindings != null)
                bindings.Seal();
        }

        /// <summary>
        ///   Performs the sealed check and throws an exception is multi binding is already sealed.
        /// </summary>
        public void CheckSealed() {
            if (IsSealed)
                throw new InvalidOperationException("Cannot change the value of Invoke properties once it has been applied or sealed explictely.");
        }

        /// <summary>
        ///   Target method to apply binding to.
        /// </summary>
        public string MethodName {
            get { return _methodName; }
            set {
                CheckSealed();
                _methodName = value;
            }
        }

        /// <summary>
        ///   Determines whether or not exceptions throw by invoked method will be reported as validation error.
        ///   Default value is true.
        /// </summary>
        public bool ValidatesOnExceptions {
            get { return _validatesOnExceptions; }
            set {
                CheckSealed();
                _validatesOnExceptions = value;
            }
        }

        /// <summary>
        ///   Determines whether or not validation error should be created should the binding fail.
        /// </summary>
        public bool NotifyOnValidationError {
            get { return _notifyOnValidationError; }
            set {
                CheckSealed();
                _notifyOnValidationError = value;
            }
        }

        /// <summary>
        ///   Determines the value to assign when binding fails.
        /// </summary>
        public object FallbackValue {
            get { return _fallbackValue; }
            set {
                CheckSealed();
                _fallbackValue = value;
            }
        }

        /// <summary>
        ///   Determines the value to assign to target when input value is null;
        /// </summary>
        public object TargetNullValue {
            get { return _targetNullValue; }
            set {
                CheckSealed();
                _targetNullValue = value;
            }
        }

        /// <summary>
        /// The cast holds because every property using this callback is registered with Invoke as
        /// its owner.
        /// </summary>
        private static void OnDependencyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args) {
            ((Invoke) d).CheckSealed();
        }

        public object Target {
            get { return GetValue(TargetProperty); }
            set { SetValue(TargetProperty, value); }
        }

        public string StringFormat {
            get { return (string) GetValue(StringFormatProperty); }
            set { SetValue(StringFormatProperty, value); }
        }

        public object Arg1 {
            get { return GetValue(Arg1Property); }
            set { SetValue(Arg1Property, value); }
        }

        public object Arg2 {
            get { return GetValue(Arg2Property); }
            set { SetValue(Arg2Property, value); }
        }

        public object Arg3 {
            get { return GetValue(Arg3Property); }
            set { SetValue(Arg3Property, value); }
        }

        public BindingCollection Arguments {
            get { return (BindingCollection) GetValue(ArgumentsProperty); }
            set { SetValue(ArgumentsProperty, value); }
        }

        /// <summary>
        /// Seal runs first, so none of the settings can change while or after the binding is built.
        /// </summary>
        public object ProvideValue(IServiceProvider serviceProvider) {
            Seal();

            // The converter set here is replaced by an InvokeHandler in the event and command
            // branches below.
            var invokeBinding = new MultiBinding {Converter = new InvokeMethodConverter {MethodName = MethodName}};

            // The target is the first value, where InvokeMethodConverter reads it, and the
            // converter parameter, where InvokeHandler reads it.
            var bindings = new BindingCollection();
            // need to copy the Source of our Target to the converter parameter
            object target = ReadLocalValue(TargetProperty);
            // ReadLocalValue returns UnsetValue when Target was never set, and an empty Binding
            // with no path or source stands in for it.
            if (target == DependencyProperty.UnsetValue) {
                BindingOperations.SetBinding(invokeBinding, MultiBinding.ConverterParameterProperty, new Binding());
                bindings.Add(new Binding());
            }
            else {
                // A bound Target shows up as its BindingExpression; ParentBinding gives back the
                // declared Binding so the MultiBinding can evaluate it again.
                var targetExpression = target as BindingExpression;
                if (targetExpression != null) {
                    BindingOperations.SetBinding(invokeBinding, MultiBinding.ConverterParameterProperty,
                                                 targetExpression.ParentBinding);
                    bindings.Add(targetExpression.ParentBinding);
                }
                else {
                    // A literal Target object is used directly as both the converter parameter and
                    // the first value.
                    invokeBinding.ConverterParameter = target;
                    bindings.Add(target);
                }
            }

            // set StringFormat
            object localStringFormat = ReadLocalValue(StringFormatProperty);
            // A bound StringFormat is passed on as a binding; otherwise the as-cast turns
            // UnsetValue, meaning never set, into null.
            if (localStringFormat is BindingExpression) {
                var bindingExpression = (BindingExpression) localStringFormat;
                BindingOperations.SetBinding(invokeBinding, MultiBinding.StringFormatProperty,
                                             bindingExpression.ParentBinding);
            }
            else {
                invokeBinding.StringFormat = localStringFormat as string;
            }

            // Example: with Arg1 and Arg3 set and Arg2 unset, only Arg1 is added, so the method is
            // looked up with one parameter.
            foreach (DependencyProperty argumentProperty in ArgProperties) {
                object localValue = ReadLocalValue(argumentProperty);
                if (localValue == DependencyProperty.UnsetValue)
                    break;
                if (localValue is BindingExpression) {
                    bindings.Add(((BindingExpression) localValue).ParentBinding);
                }
                else {
                    bindings.Add(localValue);
                }
            }

            // Arguments follow Arg1 to Arg3, so Arg1 plus two Arguments items gives the method
            // three parameters in that order.
            if (Arguments != null) {
                foreach (object binding in Arguments) {
                    bindings.Add(binding);
                }
            }

            invokeBinding.Bindings = bindings;
            invokeBinding.ValidatesOnExceptions = ValidatesOnExceptions;
            invokeBinding.NotifyOnValidationError = NotifyOnValidationError;
            invokeBinding.TargetNullValue = TargetNullValue;
            invokeBinding.FallbackValue = FallbackValue;

            // This check runs only after the extension is sealed, so a null provider still leaves
            // this Invoke sealed.
            if (serviceProvider == null)
                throw new ArgumentNullException("serviceProvider", "Cannot provide value for Invoke markup extension since no serviceProvider is given");

            var ipvt = serviceProvider.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;
            if (ipvt == null)
                throw new InvalidOperationException("Invoke cannot be applied since IProviderValueTarget service is unavailable to determine the target.");

            var dependencyObject = ipvt.TargetObject as DependencyObject;
            if (dependencyObject == null)
                throw new InvalidOperationException("Invoke cannot be applied since the target DependencyObject cannot be determined");

            // Only targets reported as reflection metadata are inspected; anything else, or a
            // property of another type, falls through to the plain MultiBinding.
            var memberInfo = ipvt.TargetProperty as MemberInfo;
            if (memberInfo != null) {
                var eventInfo = memberInfo as EventInfo;
                if (eventInfo != null) {
                    // With the handler as converter, the MultiBinding yields the raw values array
                    // instead of calling the method. Binding that result to the handler's
                    // Arguments keeps the values current for when the event fires.
                    var handler = new InvokeHandler(MethodName);
                    invokeBinding.Converter = handler;
                    Binding modifiedBinding = invokeBinding.ApplyToTarget(dependencyObject);

                    BindingOperations.SetBinding(handler, InvokeHandler.ArgumentsProperty, modifiedBinding);
                    // The event's handler type must accept Invoke(object, EventArgs). Handler
                    // types with a more derived event-args type qualify through delegate
                    // contravariance; otherwise CreateDelegate throws.
                    return Delegate.CreateDelegate(eventInfo.EventHandlerType, handler, InvokeHandler.InvokeMethodInfo);
                }

                var propertyInfo = memberInfo as PropertyInfo;
                // Same wiring as the event case, but the handler itself is returned as the
                // command.
                if (propertyInfo != null && propertyInfo.PropertyType == typeof(ICommand)) {
                    var handler = new InvokeHandler(MethodName);
                    invokeBinding.Converter = handler;
                    Binding modifiedBinding = invokeBinding.ApplyToTarget(dependencyObject);
                    BindingOperations.SetBinding(handler, InvokeHandler.ArgumentsProperty, modifiedBinding);
                    return handler;
                }
            }

            // Any other target gets what the MultiBinding provides, with InvokeMethodConverter
            // calling the method on each update.
            return invokeBinding.ProvideValue(serviceProvider);
        }

        /// <summary>
        /// Acts both as the converter that captures the current inputs and as the command or event
        /// handler that later calls the method with them.
        /// </summary>
        private class InvokeHandler : DependencyObject, IMultiValueConverter, ICommand {
            public static readonly DependencyProperty ArgumentsProperty = DependencyProperty.Register("Arguments", typeof(object[]),
                                                                                                      typeof(InvokeHandler), new PropertyMetadata(null));

            /// <summary>
            /// Defaults to false, so the command stays disabled until a target that has the method
            /// is seen.
            /// </summary>
            public static readonly DependencyProperty CanExecuteProperty = DependencyProperty.Register("CanExecute", typeof(bool),
                                                                                                       typeof(InvokeHandler),
                                                                                                       new PropertyMetadata(false,
                                                                                                                            OnCanExecuteChanged)
                );

            /// <summary>
            /// Looked up once by name; CreateDelegate binds this method to each handler instance.
            /// </summary>
            public static readonly MethodInfo InvokeMethodInfo = typeof(InvokeHandler).GetMethod("Invoke");

            private readonly string _methodName;
            private MethodInfo _executeMethod;
            private MethodInfo _canExecuteMethod;

            /// <summary>
            /// The handler keeps its own InvokeMethodConverter for the actual call, separate from
            /// the MultiBinding converter it replaced.
            /// </summary>
            public InvokeHandler(string methodName) {
                _methodName = methodName;
                Converter = new InvokeMethodConverter {MethodName = methodName};
            }

            private InvokeMethodConverter Converter { get; set; }

            /// <summary>
            /// The last converter parameter received from the MultiBinding, kept for DoInvoke and
            /// CanExecute.
            /// </summary>
            private object Target { get; set; }

            private CultureInfo Culture { get; set; }

            /// <summary>
            /// Holds the values array returned by Convert, target first and then the arguments,
            /// through the binding set up in ProvideValue.
            /// </summary>
            private object[] Arguments { get { return (object[]) GetValue(ArgumentsProperty); } }

            private bool CanExecute {
                get { return (bool) GetValue(CanExecuteProperty); }
                set { SetValue(CanExecuteProperty, value); }
            }

            /// <summary>
            /// Raising CanExecuteChanged lets command sources query CanExecute again, for example
            /// after the bound Can property changes.
            /// </summary>
            private static void OnCanExecuteChanged(DependencyObject d, DependencyPropertyChangedEventArgs args) {
                if (args.NewValue != args.OldValue) {
                    var handler = (InvokeHandler) d;
                    if (handler.CanExecuteChanged != null)
                        handler.CanExecuteChanged(handler, EventArgs.Empty);
                }
            }
            #region IMultiValueConverter Members

            /// <summary>
            /// Returns the values unchanged so the bound Arguments property receives them; the
            /// method is not called here. The target is inspected again only when a different
            /// object, compared by reference, arrives.
            /// </summary>
            object IMultiValueConverter.Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
                if (Target != parameter)
                    OnTargetChanged(parameter);
                Target = parameter;
                Culture = culture;
                return values;
            }

            private void OnTargetChanged(object target) {
                // Resets first, so a failed lookup for a new target never keeps the previous
                // target's method.
                _executeMethod = null;
                _canExecuteMethod = null;
                if (target == null) {
                    CanExecute = false;
                    return;
                }

                try {
                    // A Type as target selects static members of that type; any other object adds
                    // instance members of its runtime type.
                    var bindings = BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy;
                    var type = target as Type;
                    if (type == null) {
                        type = target.GetType();
                        bindings |= BindingFlags.Instance;
                    }

                    // GetMethod matches the name exactly and case-sensitively; when overloads
                    // exist it throws AmbiguousMatchException, and the catch below then sets
                    // CanExecute to false.
                    _executeMethod = type.GetMethod(_methodName, bindings);
                    if (_executeMethod != null) {
                        // Example: for MethodName "Save" this looks for a readable bool property
                        // named "CanSave".
                        string canExecuteMethodName = "Can" + _methodName;
                        PropertyInfo canExecuteProperty = type.GetProperty(canExecuteMethodName, bindings);
                        if (canExecuteProperty != null && canExecuteProperty.PropertyType == typeof(bool) && canExecuteProperty.CanRead) {
                            _canExecuteMethod = canExecuteProperty.GetGetMethod();

                            ClearValue(CanExecuteProperty);
                            // Binding CanExecute to that property on the target lets change
                            // notifications from the target flow into CanExecuteChanged.
                            var binding = new Binding(canExecuteMethodName);
                            binding.Source = target;
                            BindingOperations.SetBinding(this, CanExecuteProperty, binding);
                        }
                        else {
                            // Without a matching Can property, the method is always executable.
                            CanExecute = true;
                        }
                    }
                    else {
                        CanExecute = false;
                    }
                }
                catch (Exception) {
                    // Any lookup or binding failure disables the command instead of throwing out
                    // of Convert.
                    CanExecute = false;
                }
            }

            object[] IMultiValueConverter.ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) { throw new NotSupportedException(); }

            #endregion
            #region ICommand Members

            bool ICommand.CanExecute(object parameter) {
                // Re-reads the gating property on each query, in case it changed without
                // notification; the binding stays, so later changes still update CanExecute.
                if (_canExecuteMethod != null)
                    return (bool) _canExecuteMethod.Invoke(Target, null);
                return CanExecute;
            }

            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// The command parameter is ignored; the arguments come from the values captured in
            /// Arguments.
            /// </summary>
            void ICommand.Execute(object parameter) {
                if (((ICommand) this).CanExecute(parameter))
                    DoInvoke();
            }

            #endregion

            private void DoInvoke() {
                // Arguments already starts with the target, which is where InvokeMethodConverter
                // reads it; the method's return value is discarded.
                Converter.Convert(Arguments, typeof(object), Target, Culture);
            }

            /// <summary>
            /// The event handler: calls the method with the arguments current at that time.
            /// </summary>
            public void Invoke(object sender, EventArgs e) { ((ICommand) this).Execute(null); }
        }
    }

    /// <summary>
    /// Calls a method by name on the first value, or on the single value, and converts the result
    /// to the requested type. As a MarkupExtension it returns itself, so it can be written inline.
    /// </summary>
    public class InvokeMethodConverter : MarkupExtension, IMultiValueConverter, IValueConverter {
        /// <summary>
        /// Both Convert overloads share this cache of the last type and the method found on it; a
        /// new lookup runs only when the target's type changes.
        /// </summary>
        private Type _lastTargetType;
        private MethodInfo _lastMethodInfo;

        /// <summary>
        /// ValueOnError is what the multi-value Convert returns when converting or invoking throws.
        /// </summary>
        public InvokeMethodConverter() { ValueOnError = DependencyProperty.UnsetValue; }

        public InvokeMethodConverter(string methodName)
            : this() { MethodName = methodName; }

        public string MethodName { get; set; }

        public object ValueOnError { get; set; }

        #region IMultiValueConverter Members

        /// <summary>
        /// values[0] is the target and the rest are arguments. For example, {vm, "5", true} looks
        /// for a public method named MethodName, in any letter case, with two parameters, then
        /// converts "5" and true to its parameter types.
        /// </summary>
        public object Convert(object[] values, Type targetPropertyType, object parameter, CultureInfo culture) {
            if (MethodName == null)
                return DependencyProperty.UnsetValue;

            object target = values[0];

            if (target == null)
                return DependencyProperty.UnsetValue;

            BindingFlags bindings = BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy;
            var type = target as Type;
            if (type == null) {
                type = target.GetType();
                bindings |= BindingFlags.Instance;
            }

            int parameterCount = values.Length - 1;
            if (type != _lastTargetType) {
                _lastTargetType = type;
                // When several methods match by name and parameter count, the first one GetMethods
                // returns wins.
                _lastMethodInfo = type.GetMethods(bindings)
                    .FirstOrDefault(
                        m => string.Equals(MethodName, m.Name, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == parameterCount);
            }
            if (_lastMethodInfo == null)
                return DependencyProperty.UnsetValue;

            try {
                ParameterInfo[] parameterInfos = _lastMethodInfo.GetParameters();
                var parameters = new object[parameterCount];
                for (int i = 0; i < parameterCount; i++) {
                    parameters[i] = ConvertToType(parameterInfos[i].ParameterType, values[i + 1], culture);
                }

                // A parameterless method is invoked with null instead of an empty array.
                object value = _lastMethodInfo.Invoke(target, parameters.Length == 0 ? null : parameters);

                return ConvertToType(targetPropertyType, value, culture);
            }
            catch (Exception) {
                return ValueOnError;
            }
        }

        /// <summary>
        /// Null passes through and an assignable value is returned as is. A value whose text is
        /// empty or whitespace becomes null unless the target is string; the rest go through
        /// ChangeType with the given format provider.
        /// </summary>
        private object ConvertToType(Type targetType, object value, IFormatProvider formatProvider) {
            if (value == null)
                return null;
            if (targetType.IsAssignableFrom(value.GetType()))
                return value;

            if (targetType != typeof(string) && string.IsNullOrWhiteSpace(value.ToString()))
                return null;

            // Unwraps Nullable: for example, "42" requested as int? becomes ChangeType("42", int),
            // which is 42.
            targetType = Nullable.GetUnderlyingType(targetType) ?? targetType;
            return System.Convert.ChangeType(value, targetType, formatProvider);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) { throw new NotSupportedException(); }

        #endregion

        #region MarkupExtension Members

        public override object ProvideValue(IServiceProvider serviceProvider) { return this; }

        #endregion

        #region IValueConverter Members

        /// <summary>
        /// In the single-value form the value itself is the target and only parameterless methods
        /// match. Exceptions from the call or the result conversion are not caught here.
        /// </summary>
        public object Convert(object value, Type targetPropertyType, object parameter, CultureInfo culture) {
            string methodName = MethodName;
            if (methodName == null)
                return DependencyProperty.UnsetValue;

            object target = value;

            if (target == null)
                return DependencyProperty.UnsetValue;

            BindingFlags bindings = BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy;
            var type = target as Type;
            if (type == null) {
                type = target.GetType();
                bindings |= BindingFlags.Instance;
            }

            if (type != _lastTargetType) {
                _lastTargetType = type;
                _lastMethodInfo = type.GetMethods(bindings)
                    .FirstOrDefault(
                        m => string.Equals(methodName, m.Name, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == 0);
            }

            if (_lastMethodInfo == null)
                return DependencyProperty.UnsetValue;

            object result = _lastMethodInfo.Invoke(target, null);

            return ConvertToType(targetPropertyType, result, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) { throw new NotSupportedException(); }

        #endregion
    }
}
