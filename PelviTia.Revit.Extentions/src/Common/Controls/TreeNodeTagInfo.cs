/*
 * Holds the Revit category, type and optional family ids of one item together with a preview
 * bitmap, each readable and replaceable through a property after construction.
 */
using System.Drawing;
using Autodesk.Revit.DB;

namespace PelviTia.Revit.Extentions.Common.Controls;

public class TreeNodeTagInfo
{
  #region Fields

  private ElementId _categoryId;
  private Bitmap _previewImage;
  private ElementId _typeId;
  /// <summary>
  /// Left null by the three-argument constructor, so only the four-argument constructor gives an
  /// item a family.
  /// </summary>
  private ElementId? _familyId;

  #endregion

  #region Properties

  /// <summary>
  /// Neither constructor sets this flag, and nothing here ties it to whether PreviewImage is null.
  /// </summary>
  public bool NoImage { get; set; } = false;

  #endregion

  /// <summary>
  /// Инициализировать класс.
  /// </summary>
  /// <param name="catId"> Идентификатор категории. </param>
  /// <param name="typeId"> Идентификатор типа элемента. </param>
  /// <param name="image"> предварительный просмотр. </param>
  public TreeNodeTagInfo(
    ElementId catId,
    ElementId typeId,
    Bitmap image)
  {
    _categoryId = catId;
    _typeId = typeId;
    _previewImage = image;
  }

  public TreeNodeTagInfo(
    ElementId catId,
    ElementId famId,
    ElementId typeId,
    Bitmap image)
  {
    _categoryId = catId;
    _typeId = typeId;
    _familyId = famId;
    _previewImage = image;
  }

  #region Properties

  public ElementId TypeId
  {
    get => _typeId;

    set => _typeId = value;
  }

  /// <summary>
  /// Returns null when the object came from the three-argument constructor.
  /// </summary>
  public ElementId FamilyId
  {
    get => _familyId;
    set => _familyId = value;
  }

  /// <summary>
  /// The same bitmap instance passed in is stored and returned, not a copy.
  /// </summary>
  public Bitmap PreviewImage
  {
    get => _previewImage;

    set => _previewImage = value;
  }

  public ElementId CategoryId
  {
    get => _categoryId;

    set => _categoryId = value;
  }

  #endregion
}
