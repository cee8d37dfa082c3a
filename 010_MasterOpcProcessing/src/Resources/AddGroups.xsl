<?xml version="1.0" encoding="utf-8"?>
<!-- Adds to the driver's description a group of the toolkit under the root and under every element
     that holds elements. The driver does not see these groups (DriverStructurer passes over kinds
     starting with "MasterOpcToolkitGroup"): their children go to the driver element above them.
     The kind carries the kinds of the elements above, so that each group's kind is unique and a
     loaded project finds the group of its own level (FindChildDescription searches ancestors first). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" encoding="utf-8" indent="yes"/>

  <xsl:template match="@*|node()">
    <xsl:copy>
      <xsl:apply-templates select="@*|node()"/>
    </xsl:copy>
  </xsl:template>

  <xsl:template match="/Config|Element[Element]">
    <xsl:copy>
      <xsl:apply-templates select="@*|node()"/>
      <Element category="Group" displayName="Группа">
        <xsl:attribute name="kind">MasterOpcToolkitGroup<xsl:for-each select="ancestor-or-self::Element">.<xsl:value-of select="@kind"/></xsl:for-each></xsl:attribute>
      </Element>
    </xsl:copy>
  </xsl:template>
</xsl:stylesheet>
