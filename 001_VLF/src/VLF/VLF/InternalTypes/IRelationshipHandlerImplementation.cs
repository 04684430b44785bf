/*
 * Minimal implementation contract for a relationship handler: it exposes only the framework
 * manager, is initialized with an owning component and is later disposed.
 */
#region using directives

using System.ComponentModel;

#endregion

namespace VLF.InternalTypes
{
  #region IRelationshipHandlerImplementation interface

  [EditorBrowsable(EditorBrowsableState.Never)]
  [Browsable(false)]
  public interface IRelationshipHandlerImplementation
  {
    #region public properties

    FrameworkManager Manager { get; }

    #endregion

    #region public methods

    void Init(Component owner);

    void Dispose();

    #endregion
  }

  #endregion
}
