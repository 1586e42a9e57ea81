/*
 * Routes a ribbon button click to AutoCAD by sending the clicked RibbonCommandItem's
 * CommandParameter text to the active drawing's command line for execution.
 */
using System;
using System.Windows.Input;
using Autodesk.Windows;
using Autodesk.AutoCAD.ApplicationServices;
using AcAp = Autodesk.AutoCAD.ApplicationServices.Application;

namespace AutoCADToolPalette
{
    internal class AddCommandHandler : ICommand
    {
        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            RibbonCommandItem rbnCommand = parameter as RibbonCommandItem;
            Document doc = AcAp.DocumentManager.MdiActiveDocument;
            // Nothing is sent when no drawing is open or the parameter is not a RibbonCommandItem.
            if (rbnCommand != null && doc != null)
            {
                // The arguments activate the document, don't wrap up an inactive one, and echo the
                // command.
                doc.SendStringToExecute((string)rbnCommand.CommandParameter, true, false, true);
            }
        }
    }
}
