/*
 * Static helpers for the element tree. They provide name comparers for sorting, a depth-first
 * flattening of description trees, the rules that decide whether a description may sit under an
 * element, and resolution of a separated path of names to an element. During resolution a missing
 * child falls back to a property, which is wrapped as a RuntimePropertySchemeElement. The wrapper
 * has no children or display properties, so it can only end a path.
 */
using System;
using System.Collections;
using FenlaVio.Library;
using AlvaVio.OPC;

namespace MasterOpc.Configurator
{
  public class SchemeElementHlp
  {
    public static IComparer CreateSchemeElementComparerByName()
    {
      return new SchemeElementComparerByName();
    }

    private class SchemeElementComparerByName : IComparer
    {
      public SchemeElementComparerByName() : this(true) {}

      public SchemeElementComparerByName(bool isDirectly)
      {
        this.isDirectly = isDirectly;
      }

      private bool isDirectly;

      private int DirectionSign
      {
        get
        {
          if (!isDirectly)
            return -1;
          return +1;
        }
      }

      public int Compare(object x,
                         object y)
      {
        // Anything that is not an ISchemeElement throws ArgumentException. The reverse comparer
        // flips the sign of a culture-aware string comparison.
        ISchemeElement xx = x as ISchemeElement;
        ISchemeElement yy = y as ISchemeElement;
        if (xx == null || yy == null)
          throw new ArgumentException("Можно сравнивать только два ISchemeElement-а");

        return DirectionSign * string.Compare(xx.TreeElement.NameInTree, yy.TreeElement.NameInTree);
      }
    }

    public static IComparer CreateSchemeElementComparerByReverseName()
    {
      return new SchemeElementComparerByName(false);
    }

    /// <summary>
    /// The root comes first, then the descendants in depth-first preorder. For example, root A with
    /// children B (which holds C) and D gives A, B, C, D.
    /// </summary>
    public static ICollection GetAllChildDescriptions(IElementDescription rootDescription)
    {
      ArrayList arrList = new ArrayList();
      arrList.Add(rootDescription);
      AddChildDescriptions(rootDescription, arrList);
      return arrList;
    }

    private static void AddChildDescriptions(IElementDescription elementDescription, ArrayList childDescriptions)
    {
      foreach (IElementDescription childDesc in elementDescription.ChildDescriptions)
      {
        childDescriptions.Add(childDesc);
        AddChildDescriptions(childDesc, childDescriptions);
      }
    }

    public static bool IsInsertable(CategoryDescription categoryDesc, string childCtegoryName)
    {
      foreach(string str in categoryDesc.ChildCategories)
      {
        if (str == childCtegoryName)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Two checks must both pass. The description must be one of those the element offers for that
    /// category, compared by reference, and the element's category description must list that
    /// category as a child.
    /// </summary>
    public static bool IsInsertable(ISchemeElement element, IElementDescription childDescription)
    {
      if (element == null) 
        return false;
      foreach (IElementDescription eldec in element.Data.Description.GetChildDescriptions(childDescription.Category))
      {
        if (childDescription == eldec)
        {
          return IsInsertable(GetCategoryDescription(element), eldec.Category);
        }
      };
      return false;
    }

    /// <summary>
    /// Returns true as soon as any offered description for the category passes the full check.
    /// </summary>
    public static bool IsInsertable(ISchemeElement element, string category)
    {
      if (element == null) 
        return false;
      foreach (IElementDescription eldec in element.Data.Description.GetChildDescriptions(category))
      {
        if (IsInsertable(element, eldec))
          return true;
      };
      return false;
    }

    public static CategoryDescription GetCategoryDescription(ISchemeElement element)
    {
      return element.Data.Description.DescriptionsStorage.CategoryContext.GetCategoryDescription(element.Data.Category);
    }

    public static ISchemeElement GetChildByFullName(ISchemeElement root,string fullName)
    {
      // A null path resolves to the root itself.
      if (fullName == null) 
        return root;
      string[] names = StringSeparation.Split(fullName);
      ISchemeElement parent = root;
      foreach (string name in names)
      {
        ISchemeElement child = parent.TreeElement.ChildElements.Services.FindByName(name);
        if (child == null)
        {
          child = FindAndMakeElementForProperty(parent, name);
        }
        // Resolution stops at the first segment that matches neither a child nor a display
        // property, and the exception carries the full path.
        if (child == null)
          throw new InvalidItemIdException(fullName);

        parent = child;
      }
      return parent;
    }

    private static ISchemeElement FindAndMakeElementForProperty(ISchemeElement element, string name)
    {
      foreach (AlvaVio.MasterOpc.Common.IProperty prop in element.Data.DisplayProperties)
      {
        if (prop.Name == name)
        {
          Property property = prop as Property;
          if (property != null)
          {
            // A new wrapper is created on each call, so two lookups of the same name give
            // different objects.
            return new RuntimePropertySchemeElement(element, property);
          }
        }
      }
      return null;
    }
  }
}
