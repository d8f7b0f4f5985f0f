/*
 * Shows a titled alert dialog with a single accept button, styled with AlertDialogTheme, as an
 * extension method on any Context.
 */
using Android.Content;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace CyriVex
{
    public static class Mensajes
    {
        /// <summary>
        /// Muestra un mensaje con el botón Aceptar
        /// </summary>
        public static void MostrarMensaje(this Context context, string titulo, string mensaje)
        {
            var alert = new AlertDialog.Builder(context, Resource.Style.AlertDialogTheme);
            alert.SetTitle(titulo);
            alert.SetMessage(mensaje);
            alert.SetPositiveButton(context.GetString(Resource.String.Aceptar), (c, ev) =>
            {
                // Pressing the button disposes the builder; the dialog itself closes through the
                // standard positive-button behavior.
                alert.Dispose();
            });

            AlertDialog dialog = alert.Create();
            dialog.Show();
        }
    }
}
