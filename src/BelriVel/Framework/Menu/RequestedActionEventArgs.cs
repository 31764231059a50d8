namespace BelriVel.Framework.Menu
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Clase que implementa el manejo de la comunicación entre un formulario externo y la aplicación
    /// en la que está contenido. Su función básica es recoger una acción pasada por el formulario
    /// en cuestión y opcionalmente un parámetro y llamar a la función correspondiente en el formulario
    /// maestro.
    /// El evento al que se atacha la función debe ser de tipo RequestedActionEventHandler que 
    /// implementa un delegado con esta forma:
    /// void Function(object sender, RequestedActionEventArgs e);
    /// </summary>
    public class RequestedActionEventArgs : AllowedEventArgs
    {
        private string action;
        private object parameter;

        /// <summary>
        /// Constructor con parámetros para establecer la acción y el parámetro del evento.
        /// </summary>
        /// <param name="action">Acción a establecer.</param>
        /// <param name="parameter">Parámetro a establecer.</param>
        public RequestedActionEventArgs(string action, object parameter)
        {
            this.action = action;
            this.parameter = parameter;
        }

        /// <summary>
        /// Propiedad para acceso a la acción almacenada.
        /// </summary>
        public string Action
        {
            get { return action; }
            set { action = value; }
        }

        /// <summary>
        /// Propiedad para acceso al parámetro almacenado.
        /// </summary>
        public object Parameter
        {
            get { return parameter; }
            set { parameter = value; }
        }
    }
}
