using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Xaml;

namespace UIHelper.Markup {
    /// <summary>
    /// Combines bindings, or plain values, through an IMultiValueConverter into one bound value.
    /// Silverlight has no MultiBinding: each binding is evaluated by a hidden element that shares
    /// the target element's data context, and the target binds to the converted result.
    /// </summary>
    [ContentProperty("Bindings")]
    public class MultiBinding : DependencyObject, IMarkupExtension<object> {
        public static readonly DependencyProperty ConverterParameterProperty =
            DependencyProperty.Register("ConverterParameter", typeof(object), typeof(MultiBinding), new PropertyMetadata(null));

        public static readonly DependencyProperty StringFormatProperty =
            DependencyProperty.Register("StringFormat", typeof(string), typeof(MultiBinding), new PropertyMetadata(null));

        private BindingCollection _bindings = new BindingCollection();

        public IMultiValueConverter Converter { get; set; }

        public BindingCollection Bindings {
            get { return _bindings; }
            set { _bindings = value; }
        }

        public object ConverterParameter {
            get { return GetValue(ConverterParameterProperty); }
            set { SetValue(ConverterParameterProperty, value); }
        }

        public string StringFormat {
            get { return (string) GetValue(StringFormatProperty); }
            set { SetValue(StringFormatProperty, value); }
        }

        public bool ValidatesOnExceptions { get; set; }

        public bool NotifyOnValidationError { get; set; }

        public object TargetNullValue { get; set; }

        public object FallbackValue { get; set; }

        /// <summary>
        /// Evaluates the bindings, and a ConverterParameter given as a binding, against the target's
        /// data context, and returns a binding to the converter's result, which follows every change.
        /// </summary>
        public Binding ApplyToTarget(DependencyObject target) {
            var binding = new Binding("Value") {
                Source = new Result(this, target),
                Mode = BindingMode.OneWay,
                StringFormat = StringFormat,
                ValidatesOnExceptions = ValidatesOnExceptions,
                NotifyOnValidationError = NotifyOnValidationError
            };
            if (TargetNullValue != null)
                binding.TargetNullValue = TargetNullValue;
            if (FallbackValue != null)
                binding.FallbackValue = FallbackValue;
            return binding;
        }

        public object ProvideValue(IServiceProvider serviceProvider) {
            var target = (IProvideValueTarget) serviceProvider.GetService(typeof(IProvideValueTarget));
            // Silverlight sets what a markup extension returns; the Binding's own ProvideValue gives
            // the value to set on the target property.
            return ApplyToTarget(target.TargetObject as DependencyObject).ProvideValue(serviceProvider);
        }

        /// <summary>
        /// The converted value, computed again whenever a binding's value changes.
        /// </summary>
        private class Result : INotifyPropertyChanged {
            private readonly MultiBinding _owner;
            private readonly Slot[] _values;
            private readonly Slot _parameter;
            private readonly bool _ready;

            public Result(MultiBinding owner, DependencyObject target) {
                _owner = owner;
                _values = owner.Bindings.Select(item => new Slot(this, target, item)).ToArray();
                var parameter = owner.ReadLocalValue(ConverterParameterProperty) as BindingExpression;
                _parameter = new Slot(this, target, parameter != null ? parameter.ParentBinding : owner.ConverterParameter);
                _ready = true;
                Update();
            }

            public object Value { get; private set; }

            public event PropertyChangedEventHandler PropertyChanged;

            public void Update() {
                if (!_ready)
                    return;
                object value = _owner.Converter.Convert(_values.Select(slot => slot.Value).ToArray(), typeof(object),
                                                        _parameter.Value, CultureInfo.CurrentCulture);
                // UnsetValue from the converter means the binding falls back.
                Value = value == DependencyProperty.UnsetValue ? _owner.FallbackValue : value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Value"));
            }
        }

        /// <summary>
        /// Holds a plain value, or evaluates a binding in the target element's data context.
        /// </summary>
        private class Slot : FrameworkElement {
            public static readonly DependencyProperty ValueProperty =
                DependencyProperty.Register("Value", typeof(object), typeof(Slot), new PropertyMetadata(null, OnValueChanged));

            private readonly Result _result;

            public Slot(Result result, DependencyObject target, object item) {
                _result = result;
                var binding = item as Binding;
                if (binding == null) {
                    Value = item;
                    return;
                }
                var element = target as FrameworkElement;
                if (element != null)
                    SetBinding(DataContextProperty, new Binding("DataContext") {Source = element});
                SetBinding(ValueProperty, binding);
            }

            public object Value {
                get { return GetValue(ValueProperty); }
                set { SetValue(ValueProperty, value); }
            }

            private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
                ((Slot) d)._result.Update();
            }
        }
    }
}
