using System.Collections.Generic;


namespace EpanetModel
{
    /**************************************************************
     * class name: ToolSearch
     * description: This is a tool class to help found everything
     * 
     * *********************************************************/
    class ToolSearch
    {
        /* <summary>Description: to get node which its id is pJunctionID, sometimes we may need to find a node by id
         * attribute: pJunctionID: id attribute of node</summary>
         */
        public static Junction GetJunctionbyID(string pJunctionID, List<Junction> plstJunctions)
        {
            foreach (Junction objNode in plstJunctions)
            {
                if (pJunctionID == objNode.ID)
                {
                    return objNode;
                }
            }

            return null;
        }

        /* <summary> to get pipe which its id is specified by pPipeID</summary>
         * <attribute>pPipeID:the id of pipe </attribute>
         */
        public static Pipe GetLinkbyID(string pPipeID, List<Pipe> plstPipes)
        {
            foreach (Pipe objPipe in plstPipes)
            {
                if (pPipeID == objPipe.ID)
                {
                    return objPipe;
                }
            }

            return null;
        }


        /* <summary>to get a node specified by pNode</summary>
         * <attribute>pNode:node id</attribute>
         */
        public static Node GetNodebyID(string pNodeID, List<Node> plstNodes)
        {
            foreach (Node objNode in plstNodes)
            {
                if (pNodeID == objNode.ID)
                {
                    return objNode;
                }
            }

            return null;
        }

        /* <summary> to get link specified</summary>
         * <attribute> pLinkID: link id</attribute>
         */
        public static Link GetLinkbyID(string pLinkID, List<Link> plstLinks)
        {
            foreach (Link objLink in plstLinks)
            {
              if  (pLinkID == objLink.ID)
              {
                  return objLink;
              }
            }

            return null;
        }
    

        /* <summary> to select  link from the list of pipe,pump and valve
         * <attribute>linkList: a list of link, you can just fill this list when this function is returned</attribute>
         */
        public static void SelectLink(List<Pipe> PipeList, List<Pump> pumpList,List<Valve> valveList,ref List<Link> linkList)
        {
            // Appends without clearing, so calling twice duplicates entries; order is pipes, then
            // pumps, then valves, and index-based code relies on that order.
            foreach (Pipe objPipe in PipeList)
            {
                linkList.Add(objPipe);
            }

            foreach(Pump objPump in pumpList)
            {
                linkList.Add(objPump);
            }

            foreach(Valve objValve in valveList)
            {
                linkList.Add(objValve);
            }
        }

        /// <summary>
        /// Same append-only rule as SelectLink: junctions first, then tanks, then reservoirs; the
        /// caller must pass an empty, non-null list for a clean result.
        /// </summary>
        public static void SelectNode(List<Junction> JunctionList, List<Tank> tankList, List<Reservoir> reservoirList, ref List<Node> nodeList)
        {
            foreach (Junction objJunction in JunctionList)
            {
                nodeList.Add(objJunction);
            }

            foreach (Tank objTank in tankList)
            {
                nodeList.Add(objTank);
            }

            foreach (Reservoir objReservoir in reservoirList)
            {
                nodeList.Add(objReservoir);
            }
        }
    }

}
