/*
 * Keeps a list of pairs linking a related element to an inserted element, added through either
 * AddItem overload and removed by the inserted element's UniqueId.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RenteVo.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items; 
        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }
        public InsertedElementDataItem AddItem(Element RelatedElement,  Element InsertedElement)
        {
            InsertedElementDataItem data=new InsertedElementDataItem();
            data.RelatedElement = RelatedElement;
            data.InsertedElement = InsertedElement;
            AddItem(data);
            return data;
        }
        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field that outside code can set to null, so the list is recreated
            // before adding.
            if(Items==null)
            {
                Items = new List<InsertedElementDataItem>();
            }            

            Items.Add(item);
        }
        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (InsertedElementDataItem item in Items)
                {
                    // Matches by UniqueId rather than reference, so another Element instance for
                    // the same model element still matches.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Returning right after Remove stops the foreach from advancing over the
                        // changed list, so only the first match is removed.
                        return;
                    }
                }
            }
        }
    }

}
