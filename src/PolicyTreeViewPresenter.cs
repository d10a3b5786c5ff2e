/*
 * Sits between the policy tree view and its owner, relaying the view's add requests and its own
 * role, user and folder notifications as events, and forwarding initialize and refresh calls to
 * the view. The view is passed to the constructor, which subscribes to it at once. The presenter
 * also fetches user-defined roles from the administrative service and turns communication and
 * security failures into plain exceptions with short messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Security;

using MinoTia.Security.Authorization.PolicyAdministrationPoint;
using MinoTia.Security.PolicyEditor.Dummy;

namespace MinoTia.Security.PolicyEditor
{
    public class PolicyTreeViewPresenter
    {
        public event EventHandler<EventArgs<DefinitionType>> AddRequested;
        public event EventHandler<EventArgs<string>> SelectedFolderChangedEvent;
        public event EventHandler AssignRolesRequested;
        public event EventHandler<EventArgs<string>> AssignUsersRequested;

        private global::PolicyEditor.PolicyTreeView _view;

        public PolicyTreeViewPresenter(global::PolicyEditor.PolicyTreeView view)
        {
            _view = view;
            // From here on, every add request raised by the view is re-raised by this presenter
            // with the same argument object.
            _view.AddRequested += new EventHandler<EventArgs<DefinitionType>>(_view_AddRequested);
        }

        void _view_AddRequested(object sender, EventArgs<DefinitionType> e)
        {
            OnAddRequested(e);
        }

        internal void AssignRoles()
        {
            OnAssignRolesRequested();
        }

        internal void AssignUsers(string roleId)
        {
            OnAssignUsersRequested(roleId);
        }

        protected void OnAssignUsersRequested(string roleId)
        {
            // Each raiser checks for subscribers first, so with none attached the call does
            // nothing.
            if (AssignUsersRequested != null)
            {
                AssignUsersRequested(this, new EventArgs<string>(roleId));
            }  
        }

        protected void OnAssignRolesRequested()
        {
            if (AssignRolesRequested != null)
            {
                AssignRolesRequested(this, new EventArgs());
            }  
        }

        internal void SelectedFolderChanged(string folder)
        {
            if (SelectedFolderChangedEvent != null)
            {
                SelectedFolderChangedEvent(this, new EventArgs<string>(folder));
            }  
        }

        protected void OnAddRequested(EventArgs<DefinitionType> e)
        {
            if (AddRequested != null)
            {
                AddRequested(this, e);
            }  
        }

        public void Initialize()
        {
            _view.Initialize();
        }

        internal List<Role> GetAssignedRoles()
        {
            try
            {
                // A fresh proxy is built on each call, and a failure in Abort is swallowed so the
                // fetched list is still returned.
                AdministrativeFunctionsClient client = new AdministrativeFunctionsClient();
                List<Role> roleList = client.GetUserDefinedRoles(true);
                
                // return the proxy to a closed state.
                try { client.Abort(); }
                catch { }
                return roleList;
            }
            catch (InvalidOperationException ex)
            {
                if (ex.Message.Contains("Found multiple X.509 certificates"))
                {
                    throw new Exception("Found multiple X.509 certificates");
                }
                else if (ex.Message.Contains("Cannot find the X.509 certificate"))
                {
                    // Takes the text after the first FindValue and cuts it at the next period, so
                    // a message containing "FindValue abc. Store" gives a cert value of " abc".
                    string tmp = ex.Message.Substring(ex.Message.IndexOf("FindValue") + "FindValue".Length);
                    string cert = tmp.Split(new char[] { '.' })[0];
                    throw new Exception("Certificate missing: " + cert);
                }
                else
                {
                    throw new Exception(ex.Message);
                }
            }
            catch (CommunicationObjectFaultedException)
            {
                // Reports a faulted proxy with the same CANCELLED text as the general handler
                // below, so callers can test for one message.
                throw new Exception("CANCELLED");
            }
            catch (SecurityNegotiationException ex)
            {
                // A negotiation failure whose inner exception is neither of the two checked types
                // throws nothing here, and the method returns null; the same happens for a
                // message-security failure that matches neither text below.
                if (ex.InnerException == null)
                {
                    throw new Exception(ex.Message);
                }
                if (ex.InnerException is InvalidOperationException)
                {
                    throw new Exception("No domains for current user!");
                }
                if (ex.InnerException is ArgumentException)
                {
                    throw new Exception("Username/password is empty!");
                }
            }
            catch (MessageSecurityException ex)
            {
                if (ex.InnerException != null)
                {
                    if (ex.InnerException.Message.ToLower().Contains("token"))
                    {
                        throw new Exception("Invalid user/password");
                    }
                    if (ex.InnerException.Message.Contains("verifying security"))
                    {
                        throw new Exception("DateTime not synchronized");
                    }
                }
            }
            catch (TimeoutException)
            {
                // Rethrown as is, which keeps the original exception type and stack trace.
                throw;
            }
            catch (EndpointNotFoundException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (System.Exception ex)
            {
                // This handler only sees exceptions from the try block, not those thrown by the
                // handlers above. A message equal to CANCELLED in any letter case becomes exactly
                // CANCELLED, and any other message is rewrapped unchanged.
                if (ex.Message.ToUpper().CompareTo("CANCELLED") == 0)
                {
                    throw new Exception("CANCELLED");
                }
                else
                {
                    throw new Exception(ex.Message);
                }
            }
            return null;
        }


        internal void Refresh()
        {
            // Refreshes the view with no DefinitionsEventArgs, whereas the overload below passes
            // one along.
            _view.RefreshData(null);
        }

        internal void Refresh(DefinitionsEventArgs e)
        {
            _view.RefreshData(e);
        }

    }
}
