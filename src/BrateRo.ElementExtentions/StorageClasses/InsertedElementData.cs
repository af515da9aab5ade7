/*
 * Keeps pairs linking an inserted Revit element to a related one, added through AddItem and
 * removed by Delete, which matches on UniqueId.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace BrateRo.ElementExtentions.StorageClasses;

public class InsertedElementData
{
    public List<InsertedElementDataItem> Items;

    public InsertedElementData()
    {
        this.Items = new List<InsertedElementDataItem>();
    }

    public InsertedElementDataItem AddItem(Element RelatedElement,
        Element InsertedElement)
    {
        var item = new InsertedElementDataItem();

        item.RelatedElement = RelatedElement;
        item.InsertedElement = InsertedElement;

        AddItem(item);

        return item;
    }

    public void AddItem(InsertedElementDataItem item)
    {
        // Items is public and may be set to null, so it is recreated before adding.
        if (this.Items == null)
        {
            this.Items = new List<InsertedElementDataItem>();
        }

        this.Items.Add(item);
    }


    public void Delete(Element Inserted)
    {
        if (Items != null)
        {
            foreach (var item in Items)
            {
                if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                {
                    Items.Remove(item);
                    // Returning here stops the foreach before it advances over the changed list;
                    // only the first matching pair is removed.
                    return;
                }
            }
        }
    }
}
