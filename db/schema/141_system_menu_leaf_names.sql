-- A leaf's name in FW_MenuLeaf.Description, as the program saves it (006 LeafSerializatorBase: its Descriptions.Value), for the
-- seeded leaves of 092, which give it only in FW_MenuLeafDescription: the leaf selector (006 QuerySelector) lists this column.
UPDATE FW_MenuLeaf l SET Description = (SELECT d.Description FROM FW_MenuLeafDescription d WHERE d.LeafCode = l.LeafCode AND d.Language = 9);
