using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante
{
    /// <summary>
    /// Base de las clases del modelo: avisa de cada cambio de propiedad y da el contexto de validación
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public abstract class NotifyPropertyChanged : INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected static IDictionary<object, object> ValidationProperties { get; } = new Dictionary<object, object>();

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        protected static bool OnEqualsSetField<T>(T field, T value) => EqualityComparer<T>.Default.Equals(field, value);

        protected static bool OnEqualsSetField<T>(ref T field, T value) => EqualityComparer<T>.Default.Equals(field, value);

        /// <summary>
        /// Valida el valor con las anotaciones de la propiedad, lo asigna y avisa del cambio
        /// </summary>
        protected void SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (OnEqualsSetField(field, value))
            {
                return;
            }
            Validator.ValidateProperty(value, new ValidationContext(this, null, ValidationProperties) { MemberName = propertyName });
            field = value;
            OnPropertyChanged(propertyName);
        }
    }
}
