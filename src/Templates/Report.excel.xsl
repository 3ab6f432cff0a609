<?xml version="1.0" encoding="utf-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns="urn:schemas-microsoft-com:office:spreadsheet" xmlns:ss="urn:schemas-microsoft-com:office:spreadsheet">
  <xsl:output method="xml" encoding="utf-8" indent="yes"/>
  <xsl:template match="/report">
    <xsl:processing-instruction name="mso-application">progid="Excel.Sheet"</xsl:processing-instruction>
    <Workbook>
      <Worksheet ss:Name="Report">
        <Table>
          <Row><Cell><Data ss:Type="String"><xsl:value-of select="@name"/></Data></Cell></Row>
          <Row>
            <Cell><Data ss:Type="String">Group</Data></Cell>
            <Cell><Data ss:Type="String">Title</Data></Cell>
            <Cell><Data ss:Type="String">Duration</Data></Cell>
          </Row>
          <xsl:for-each select="task">
            <Row>
              <Cell><Data ss:Type="String"><xsl:value-of select="@group"/></Data></Cell>
              <Cell><Data ss:Type="String"><xsl:value-of select="@title"/></Data></Cell>
              <Cell><Data ss:Type="String"><xsl:value-of select="@duration"/></Data></Cell>
            </Row>
          </xsl:for-each>
          <Row>
            <Cell ss:Index="2"><Data ss:Type="String">Work</Data></Cell>
            <Cell><Data ss:Type="String"><xsl:value-of select="total[@type='Work']/@duration"/></Data></Cell>
          </Row>
          <Row>
            <Cell ss:Index="2"><Data ss:Type="String">Non-work</Data></Cell>
            <Cell><Data ss:Type="String"><xsl:value-of select="total[@type='NonWork']/@duration"/></Data></Cell>
          </Row>
        </Table>
      </Worksheet>
    </Workbook>
  </xsl:template>
</xsl:stylesheet>
